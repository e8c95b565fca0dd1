/*
 * Sets a plant's penetration chance from the bond level and, for plant code 2003, adds an attack
 * bonus as well. Each ApplyEffect call first takes back the attack bonus that the previous call
 * added, so calling it again replaces the bonus instead of stacking it. SetBondLevel only stores
 * the level, so ApplyEffect must be called afterwards for a new level to show. Nothing changes
 * unless the plant has both PlantAttack and Plantsx.
 */
using UnityEngine;

public class BondJc : MonoBehaviour, IBondEffect
{
    public string bondName = "尖刺";
    public int bondLevel;

    /// <summary>
    /// Attack bonus added by the last ApplyEffect call. It starts at 0, so the first call takes
    /// nothing away.
    /// </summary>
    private int lastAttackPowerIncrease;

    public void SetBondLevel(int level)
    {
        bondLevel = level;
    }

    public void ApplyEffect(GameObject plant)
    {
        // Level 0 runs through as well, so a lost bond takes back the penetration and attack bonus.
        if (bondLevel >= 0)
        {
            Debug.Log($"Applying bond effect: {bondName} (Level: {bondLevel}) to plant: {plant.name}");
            var plantAttack = plant.GetComponent<PlantAttack>();
            var plantsx = plant.GetComponent<Plantsx>();
            if (plantAttack != null && plantsx != null)
            {
                // The old bonus is removed before the new one is worked out. Without this step,
                // each call would add its bonus on top of the last one.
                plantsx.attackPower -= lastAttackPowerIncrease;
                float penetrationProbability = 0f;
                int attackPowerIncrease = 0;
                bool canPenetrate = false;

                // This check comes before the level checks, so Mwc_3 always gets full penetration
                // with no attack bonus, even at level 0.
                if (plantsx.plantname == "Mwc_3")
                {
                    canPenetrate = true;
                    penetrationProbability = 1f;
                    attackPowerIncrease = 0;
                }
                else if (bondLevel >= 5)
                {
                    if (plantsx.plantCode == "2003")
                    {
                        attackPowerIncrease = 40;
                    }
                    canPenetrate = true;
                    penetrationProbability = 1f;
                }
                else if (bondLevel >= 3)
                {
                    if (plantsx.plantCode == "2003")
                    {
                        attackPowerIncrease = 20;
                    }
                    canPenetrate = true;
                    penetrationProbability = 0.7f;
                }
                else if (bondLevel >= 1)
                {
                    if (plantsx.plantCode == "2003")
                    {
                        attackPowerIncrease = 10;
                    }
                    canPenetrate = true;
                    penetrationProbability = 0.5f;
                }

                // Levels 1-2 give 50%, 3-4 give 70%, and 5 and up give 100% penetration. Code 2003
                // also gains 10, 20 or 40 attack. Level 0 gives none of them.
                plantAttack.canPenetrate = canPenetrate;
                plantAttack.penetrationProbability = penetrationProbability;
                plantsx.attackPower += attackPowerIncrease;
                // Saved so the next call can undo this amount. For example, code 2003 at level 3
                // adds 20; if a later call is at level 5, that call removes the 20 and adds 40.
                lastAttackPowerIncrease = attackPowerIncrease;
            }
        }
    }
}
