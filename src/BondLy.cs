using UnityEngine;

/// <summary>
/// Assigns Plantsx.addSpeed from the bond level. The value is set, not added, so reapplying never
/// stacks.
/// </summary>
public class BondLy : MonoBehaviour, IBondEffect
{
    public string bondName = "绿叶";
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
            Plantsx plantsx = plant.GetComponent<Plantsx>();
            if (plantsx != null)
            {
                // One tier applies: level 8 and up gives 1, levels 6-7 give 0.6, 4-5 give 0.3,
                // 2-3 give 0.15 and level 1 gives 0.
                float speedBonus = 0;

                // Determine attack speed increase based on bond level
                if (bondLevel >= 8)
                {
                    speedBonus += 1f; // 8+ bonus
                }
                else if (bondLevel >= 6)
                {
                    speedBonus += 0.6f; // 6-7 bonus
                }
                else if (bondLevel >= 4)
                {
                    speedBonus += 0.3f; // 4-5 bonus
                }
                else if (bondLevel >= 2)
                {
                    speedBonus += 0.15f; // 2-3 bonus
                }

                // Apply the speed bonus
                plantsx.addSpeed = speedBonus;
                
            }
            else
            {
                Debug.LogWarning("Plantsx component not found on plant: " + plant.name);
            }
        }
        else
        {
            Debug.LogWarning("Bond level is not set.");
        }
    }
}
