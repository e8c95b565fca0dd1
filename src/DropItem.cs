using UnityEngine;

// This attribute makes the class appear in the Unity's Inspector
[System.Serializable]
public class DropItem
{
    public GameObject prefab; // The prefab of the item to drop
    /// <summary>
    /// Chance from 0 to 1 for this entry.
    /// </summary>
    [Range(0, 1)]
    public float dropChance; // The base chance of dropping this item
    /// <summary>
    /// Both counts are at least 1 in the Inspector. Min not exceeding max is not enforced.
    /// </summary>
    [Min(1f)]
    public int minDropCount; // The minimum number of this item to drop
    [Min(1f)]
    public int maxDropCount; // The maximum number of this item to drop
    public float dropSpeed; // The speed at which the item will be dropped
}
