/*
 * Keeps a plant's equipped items mapped to their slots and forwards each attack to every one of
 * them. A duplicate EquipItem or an UnequipItem for an absent item only logs a warning;
 * NotifyAllItemsOfAttack calls OnAttack on each key in turn.
 */
using System.Collections.Generic;
using UnityEngine;

public class EquipmentManager : MonoBehaviour
{
    public Dictionary<Item, Transform> equippedItems = new Dictionary<Item, Transform>();

    public PlantAttack plantAttack;

    // 装备物品
    public void EquipItem(Item item, Transform slot)
    {
        if (!equippedItems.ContainsKey(item))
        {
            equippedItems[item] = slot;

            Debug.Log($"Equipped {item.name} to slot {slot.name}.");
        }
        else
        {
            Debug.LogWarning("Item is already equipped.");
        }
    }

    // 卸载物品
    public void UnequipItem(Item item)
    {
        if (equippedItems.ContainsKey(item))
        {
            equippedItems.Remove(item);

            Debug.Log($"Unequipped {item.name}.");
        }
        else
        {
            Debug.LogWarning("Item is not equipped.");
        }
    }

    public void NotifyAllItemsOfAttack()
    {
        foreach (var equippedItem in equippedItems)
        {
            // 获取装备插槽中的物品
            Item item = equippedItem.Key;

            // Unity's null check also skips items whose objects were destroyed while still
            // registered here.
            if (item != null)
            {
                // 无论装备是什么，都通知其 OnAttack 方法
                item.OnAttack();
            }
        }
    }

}
