/*
 * Sets the alternative-projectile probability and attack threshold on a plant's PlantAttack from
 * the bond level and the plant's Plantsx code and name. Both fields are overwritten on every call
 * with a level above 0; a level of 0 changes nothing and logs nothing.
 */
using UnityEngine;

public class BondYm : MonoBehaviour, IBondEffect
{
    public string bondName = "玉米";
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
            Plantsx plantScript = plant.GetComponent<Plantsx>();
            if (plantAttack != null)
            {
                // Defaults apply to any plant not matched below: probability 0.25 and threshold 0.
                float alternativeProjectileProbability = 0.25f; // 投掷弹的替换概率

                int damageCounterThreshold = 0;// 可变方造成伤害次数阈值0

                // Level 2 and up raises the probability to 0.5 for plantCode 2001 and lowers each
                // 5003 threshold; for a 5003 plant named Ymjnp_3 the threshold is 1 here against
                // 11 at level 1.
                if (bondLevel >= 2)
                {
                    if (plantScript.plantCode == "2001")//射手特化互动
                    {
                        alternativeProjectileProbability = 0.5f;
                    }

                    if (plantScript.plantCode == "5003" && plantScript.plantname == "Ymjnp_1")
                    {
                        damageCounterThreshold = 30;
                    }
                    if (plantScript.plantCode == "5003" && plantScript.plantname == "Ymjnp_2")
                    {
                        damageCounterThreshold = 20;
                    }
                    if (plantScript.plantCode == "5003" && plantScript.plantname == "Ymjnp_3")
                    {
                        damageCounterThreshold = 1;
                    }
                }
                else //第1阶
                {
                    if (plantScript.plantCode == "5003" && 
                        plantScript.plantname == "Ymjnp_1")
                    {
                        damageCounterThreshold = 40;
                    }
                    if (plantScript.plantCode == "5003" &&
                        plantScript.plantname == "Ymjnp_2")
                    {
                        damageCounterThreshold = 30;
                    }
                    if (plantScript.plantCode == "5003" &&
                        plantScript.plantname == "Ymjnp_3")
                    {
                        damageCounterThreshold = 11;
                    }
                }

                plantAttack.alternativeProjectileProbability = alternativeProjectileProbability;
                // The threshold lands in attackThreshold; plants whose code or name matches no
                // branch get 0.
                plantAttack.attackThreshold = damageCounterThreshold;
            }
        }
    }
}
