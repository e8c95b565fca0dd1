using UnityEngine;

/// <summary>
/// Only stores the level. ApplyEffect leaves the plant unchanged.
/// </summary>
public class BondGdz : MonoBehaviour, IBondEffect
{
    public string bondName = "格斗者";
    public int bondLevel;

    public void SetBondLevel(int level)
    {
        bondLevel = level;
        // Do not automatically apply the effect here
    }

    public void ApplyEffect(GameObject plant)
    {
    }
}
