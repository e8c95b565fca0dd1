/*
 * Adds critical rate and critical damage bonuses to a plant's Plantsx by bond level and remembers,
 * per plant GameObject, exactly what was added. Reapplying first subtracts the remembered amounts
 * and forgets the entry, then adds the amounts for the current level, so the plant carries one
 * bonus at a time. RemoveEffect reads the dictionary entry, so it must run before the entry is
 * removed.
 */
using System.Collections.Generic;
using UnityEngine;

public class BondZz : MonoBehaviour, IBondEffect
{
    public string bondName = "追踪";
    public int bondLevel;

    // 使用字典存储每个植物的层级，key为植物的GameObject，value为层级及当前层级的暴击率和暴击伤害加成
    private Dictionary<GameObject, (int level, float criticalRate, float criticalDamageMultiplier)> plantEffects = new Dictionary<GameObject, (int, float, float)>();

    public void SetBondLevel(int level)
    {
        bondLevel = level;
    }

    // 每次应用效果时更新植物的层级
    public void ApplyEffect(GameObject plant)
    {
        if (plant == null) return;

        // 检查植物身上是否已存在层级，如果已经有了，先移除已有层级的效果
        if (plantEffects.ContainsKey(plant))
        {
            // The old bonus is subtracted and its entry dropped before the new one is added (none at
            // level 0); without this, each reapply would stack another bonus on the plant.
            var currentBond = plantEffects[plant];
            int oldLevel = currentBond.level;
            RemoveEffect(plant, oldLevel);  // 移除已有的层级效果
            plantEffects.Remove(plant);
        }

        // 应用新的追踪效果
        if (bondLevel > 0)
        {
            Debug.Log($"Applying bond effect: {bondName} (Level: {bondLevel}) to plant: {plant.name}");

            Plantsx plantScript = plant.GetComponent<Plantsx>();
            if (plantScript != null)
            {
                float criticalRate = 0f;
                float criticalDamageMultiplier = 0f;

                // 根据层级设置对应的追踪效果
                if (bondLevel >= 5) // 第5层
                {
                    // Tiers are checked from the top: level 4 adds 0.25 rate and 0.3 damage;
                    // reapplying at level 5 subtracts those and adds 0.5 and 0.4, a net rate gain
                    // of 0.25. Level 1 adds zero but still stores an entry.
                    criticalRate = 0.5f; // 50%触发率
                    criticalDamageMultiplier = 0.4f; // 40%伤害增益
                }
                else if (bondLevel >= 3) // 第3层
                {
                    criticalRate = 0.25f; // 25%触发率
                    criticalDamageMultiplier = 0.3f; // 30%伤害增益
                }
                else if (bondLevel >= 2) // 第2层
                {
                    criticalRate = 0.15f; // 15%触发率
                    criticalDamageMultiplier = 0.2f; // 20%伤害增益
                }

                // 更新植物的追踪属性
                plantScript.criticalRate += criticalRate; // 触发率
                plantScript.criticalDamageMultiplier += criticalDamageMultiplier; // 伤害增益

                // 使用层级字典保存当前植物的层级和加成值
                plantEffects[plant] = (bondLevel, criticalRate, criticalDamageMultiplier); // 更新字典，当前植物的层级及对应的参数
            }
        }
    }

    // 移除植物的层级效果
    private void RemoveEffect(GameObject plant, int oldLevel)
    {
        Plantsx plantScript = plant.GetComponent<Plantsx>();
        if (plantScript != null && plantEffects.ContainsKey(plant))
        {
            // 获取当前植物的层级加成值
            var (level, criticalRate, criticalDamageMultiplier) = plantEffects[plant];

            // 移除之前加成的值
            plantScript.criticalRate -= criticalRate;
            plantScript.criticalDamageMultiplier -= criticalDamageMultiplier;

            // oldLevel is used only in this log line; the amounts removed come from the
            // dictionary.
            Debug.Log($"Removed bond effect: {bondName} (Level: {oldLevel}) from plant: {plant.name}");
        }
    }
}
