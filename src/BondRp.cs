/*
 * Stores the bond level it is given, but ApplyEffect changes nothing on the plant.
 */
using UnityEngine;

public class BondRp : MonoBehaviour, IBondEffect
{
    public string bondName = "韧皮";
    public int bondLevel;

    public void SetBondLevel(int level)
    {
        bondLevel = level;
    }

    public void ApplyEffect(GameObject plant)
    {
    }
}
