/*
 * Writes the extra-projectile settings on a plant's PlantAttack from the bond level set through
 * SetBondLevel. Every call overwrites all three fields, so a lower level replaces a higher one's
 * values instead of stacking.
 */
using UnityEngine;

public class BondTs : MonoBehaviour, IBondEffect
{
    public string bondName = "投手";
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
                // 根据 bondLevel 动态调整字段
                int projectilesPerAttack = 1; // 默认子弹数
                // These defaults survive for level 1, so applying level 1 clears any earlier
                // extra-projectile bonus: one projectile, zero probability, flag off.
                float extraProjectileProbability = 0f; // 额外子弹的概率
                bool hasExtraProjectiles = false; // 默认没有额外子弹

                // 根据 bondLevel 调整不同的参数
                if (bondLevel >= 6)
                {
                    // Tiers are checked from the highest down: level 7 takes the level-6 values,
                    // and level 3 takes the level-2 values of probability 0.3 with
                    // projectilesPerAttack left at 1.
                    hasExtraProjectiles = true;
                    extraProjectileProbability = 0.8f;  // 第6阶：发射3个子弹（2个额外）
                    projectilesPerAttack = 3;
                }
                else if (bondLevel >= 4)
                {
                    hasExtraProjectiles = true;
                    extraProjectileProbability = 0.55f;  // 第4阶：发射2个子弹（1个额外）
                    projectilesPerAttack = 2;
                }
                else if (bondLevel >= 2)
                {
                    hasExtraProjectiles = true;
                    extraProjectileProbability = 0.3f;  // 第2阶：发射2个子弹（1个额外）
                    projectilesPerAttack = 1;
                }

                // 更新植物的特殊属性
                plantAttack.hasExtraProjectiles = hasExtraProjectiles;
                plantAttack.extraProjectileProbability = extraProjectileProbability;
                plantAttack.projectilesPerAttack = projectilesPerAttack;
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
