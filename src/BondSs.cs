/*
 * Sets a plant's per-unit distance damage bonus on its PlantAttack from the bond level,
 * overwriting any previous value rather than adding to it. SetBondLevel must be called before
 * ApplyEffect, since a level of 0 only logs a warning.
 */
using UnityEngine;

public class BondSs : MonoBehaviour, IBondEffect
{
    public string bondName = "射手";
    public int bondLevel;

    public void SetBondLevel(int level)
    {
        bondLevel = level;
    }

    public void ApplyEffect(GameObject plant)
    {
        if (bondLevel > 0)
        {
            Debug.Log($"Applying bond effect: {bondName} (Level: {bondLevel}) to plant: {plant.name}");

            PlantAttack plantAttack = plant.GetComponent<PlantAttack>();
            if (plantAttack != null)
            {
                // 根据 bondLevel 增加 damageIncreasePerUnit
                float damageIncreasePerUnit = 0f;

                // Thresholds are checked from the top, so level 5 gets 0.1 and level 9 gets 0.3;
                // level 1 falls through all of them and resets the bonus to 0.
                if (bondLevel >= 8)
                {
                    damageIncreasePerUnit = 0.3f;  // 距离伤害增益每单位 30%
                }
                else if (bondLevel >= 6)
                {
                    damageIncreasePerUnit = 0.15f; // 距离伤害增益每单位 15%
                }
                else if (bondLevel >= 4)
                {
                    damageIncreasePerUnit = 0.1f;  // 距离伤害增益每单位 10%
                }
                else if (bondLevel >= 2)
                {
                    damageIncreasePerUnit = 0.05f; // 距离伤害增益每单位 5%
                }

                plantAttack.damageIncreasePerUnit = damageIncreasePerUnit;

                Debug.Log($"Plant {plant.name} increase damage by distance: {plantAttack}, Damage Increase Per Unit: {plantAttack.damageIncreasePerUnit * 100}%");
            }
            else
            {
                Debug.LogWarning("PlantAttack component not found on plant: " + plant.name);
            }
        }
        else
        {
            Debug.LogWarning("Bond level is not set.");
        }
    }
}
