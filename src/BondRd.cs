/*
 * Raises a plant's health by a percentage that depends on the bond level. The base health is
 * recovered by dividing out the previously applied bonus, and the new multiplier is then applied
 * to it. SetBondLevel removes the old bonus, stores the level and reapplies the bonus to its own
 * GameObject right away. ApplyEffect can also be called with another plant, but it shares the same
 * saved bonus.
 */
using UnityEngine;

public class BondRd : MonoBehaviour, IBondEffect
{
    public string bondName = "肉盾";
    public int bondLevel;

    /// <summary>
    /// Bonus fraction currently applied, for example 0.9 for +90%, used to divide the bonus back
    /// out.
    /// </summary>
    private float lastAppliedBonus = 0f;

    public void SetBondLevel(int level)
    {
        // Remove last applied bonus to ensure current applied bonus is effective
        RemoveLastHealthBonus();

        // RemoveLastHealthBonus has already restored the base health. For level 0, ApplyEffect
        // then only logs a warning, so health stays at base.
        bondLevel = level;

        // Apply effect immediately when level is set
        ApplyEffectOnLevelChange();
    }

    private void ApplyEffectOnLevelChange()
    {
        // Apply the health bonus automatically when level changes
        ApplyEffect(this.gameObject);
    }

    public void ApplyEffect(GameObject plant)
    {
            // Level 1 passes this check but gets a bonus of 0, which leaves health at its base
            // value.
            if (bondLevel > 0)
            {
                Debug.Log($"Applying bond effect: {bondName} (Level: {bondLevel}) to plant: {plant.name}");
                var plantsx = plant.GetComponent<Plantsx>();
                if (plantsx != null)
                {
                    ApplyHealthBonus(plantsx);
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

    private void ApplyHealthBonus(Plantsx plantSx)
    {
        float healthBonusPercentage = GetHealthBonusPercentageBasedOnLevel();

        // Remove the last applied bonus and apply the new one
        float baseHealth = plantSx.health / (1 + lastAppliedBonus);
        // Example: health 190 with a saved bonus of 0.9 gives a base of 100. Level 6 then gives
        // 100 × 2.2 = 220.
        float newHealth = baseHealth * (1 + healthBonusPercentage);
        // Health is rounded to a whole number at each step, so dividing out a bonus can come back
        // a point away from the original value.
        plantSx.health = Mathf.RoundToInt(newHealth);

        lastAppliedBonus = healthBonusPercentage;
    }

    private void RemoveLastHealthBonus()
    {
        // Skipped when no bonus is applied, and also when no Plantsx is found; in that case the
        // saved bonus stays as it is.
        if (lastAppliedBonus > 0f)
        {
            var plantSx = gameObject.GetComponent<Plantsx>();
            if (plantSx != null)
            {
                float baseHealth = plantSx.health / (1 + lastAppliedBonus);
                plantSx.health = Mathf.RoundToInt(baseHealth);
                lastAppliedBonus = 0f;
            }
        }
    }

    /// <summary>
    /// Level 5 falls in the 4 band and gets 0.9. Levels 1 and below get 0.
    /// </summary>
    private float GetHealthBonusPercentageBasedOnLevel()
    {
        // Define thresholds and associated bonus percentages
        if (bondLevel >= 6)
        {
            return 1.2f; // 120%
        }
        else if (bondLevel >= 4)
        {
            return 0.9f; // 90%
        }
        else if (bondLevel >= 3)
        {
            return 0.6f; // 60%
        }
        else if (bondLevel >= 2)
        {
            return 0.3f; // 30%
        }
        return 0f;
    }
}
