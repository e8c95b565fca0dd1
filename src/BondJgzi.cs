/*
 * Adds attack to a plant based on the gold-light bond level and on how many rewards BondJg has
 * spawned so far. While this component is enabled, it listens to BondJg's reward event. Each time
 * a reward spawns, it rereads the reward count and reapplies the bonus to its own GameObject.
 * BondJg.Instance must already exist when this component is enabled or disabled.
 */
using UnityEngine;

public class BondJgzi : MonoBehaviour, IBondEffect
{
    public string bondName = "金光";
    public int bondLevel;
    public int diShu;

    /// <summary>
    /// Amount added by the last ApplyEffect call, kept so the next call can take it back.
    /// </summary>
    private int lastAttackPowerIncrease;

    private void OnEnable()
    {
        // Paired with the unsubscribe in OnDisable, so a disabled or destroyed component stops
        // receiving reward events.
        BondJg.Instance.OnPrefabCountChanged += OnPrefabCountChanged;
    }

    private void OnDisable()
    {
        BondJg.Instance.OnPrefabCountChanged -= OnPrefabCountChanged;
    }

    private void OnPrefabCountChanged()
    {
        diShu = BondJg.Instance.GetGeneratedPrefabCount();
        // The bonus is reapplied to this component's own GameObject, so the reward count only
        // reaches a plant if that same object carries Plantsx.
        ApplyEffect(this.gameObject); // 重新应用效果
    }

    public void SetBondLevel(int level)
    {
        bondLevel = level;
        // 不在这里应用效果，除非明确需要在设置等级时立即应用
    }

    public void ApplyEffect(GameObject plant)
    {
        // Level 0 runs through as well, so a lost bond takes back the stored increase.
        if (bondLevel >= 0)
        {
            Debug.Log($"Applying bond effect: {bondName} (Level: {bondLevel}) to plant: {plant.name}");
            var plantsx = plant.GetComponent<Plantsx>();
            if (plantsx != null)
            {
                // Removing the previous increase first means a new reward count replaces the
                // bonus. For example, at level 2 the bonus goes from 5 + 1 = 6 to 5 + 2 = 7.
                plantsx.attackPower -= lastAttackPowerIncrease;
                int attackPowerIncrease = 0;

                // For example, level 6 with 3 rewards gives 15 + 4 × 3 = 27. Levels 0 and 1 give 0,
                // which clears any earlier increase.
                if (bondLevel >= 9)
                {
                    attackPowerIncrease = 30 + 10 * diShu;
                }
                else if (bondLevel >= 6)
                {
                    attackPowerIncrease = 15 + 4 * diShu;
                }
                else if (bondLevel >= 4)
                {
                    attackPowerIncrease = 10 + 2 * diShu;
                }
                else if (bondLevel >= 2)
                {
                    attackPowerIncrease = 5 + diShu;
                }

                plantsx.attackPower += attackPowerIncrease;
                lastAttackPowerIncrease = attackPowerIncrease;
            }
        }
    }
}
