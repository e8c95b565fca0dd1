using UnityEngine;

/// <summary>
/// Item effect that may spawn a prefab on each attack. It also ties the owning plant's baseSpeed
/// bonus to the score shown by SunValueManager.
/// </summary>
public class Tjzzr : MonoBehaviour, ISpecialEffect
{
    public GameObject spawnPrefab;
    private Plantsx plantScript;
    [Range(0f, 1f)]  // Percentage with Range, can be adjusted in Unity Inspector
    public float spawnChance = 0.02f;
    private SunValueManager sunManager;

    /// <summary>
    /// Starts at -1 so the first attack applies the bonus for any score of zero or more.
    /// </summary>
    private int lastScore = -1;
    private float lastAttackSpeedBonus;

    // Implement the interface method
    public void OnItemAttack(Item item)
    {
        // The coroutine runs up to its first yield right away, so any spawn happens before the
        // speed update.
        StartCoroutine(ProcessSpecialEffect(item));
        IncreasePlantSpeedBasedOnScore(item);
    }

    // General method for sun value increase and object generation
    System.Collections.IEnumerator ProcessSpecialEffect(Item item)
    {
        // Determine whether to spawn based on the configured percentage
        if (ShouldSpawn())
        {
            SpawnObject(item);
        }

        // No other functionality implemented here
        yield return null;
    }

    // Determine whether to spawn based on the configured percentage
    private bool ShouldSpawn()
    {
        // With the default 0.02, about one attack in fifty spawns the prefab.
        return Random.value <= spawnChance;
    }

    // Spawn object
    private void SpawnObject(Item item)
    {
        if (spawnPrefab != null)
        {
            Instantiate(spawnPrefab, item.transform.position, Quaternion.identity);
        }
    }

    // Increase attack speed based on score
    private void IncreasePlantSpeedBasedOnScore(Item item)
    {
        // Found once and cached. If none exists, the bonus is skipped and the search repeats on
        // the next attack.
        if (sunManager == null)
        {
            sunManager = FindObjectOfType<SunValueManager>();
            if (sunManager == null)
            {
                Debug.LogError("SunManager not found!");
                return;
            }
        }

        // The score is parsed from the displayed text, and text that does not parse counts as 0.
        int currentScore = GetScoreFromSunManager();
        if (lastScore != currentScore)
        {
            UpdateAttackSpeed(item, currentScore);
            lastScore = currentScore;
        }
    }

    // Update attack speed
    private void UpdateAttackSpeed(Item item, int currentScore)
    {
        if (plantScript == null)
        {
            // Find Plantsx component starting from the parent of Item
            Transform parentTransform = item.transform.parent;
            plantScript = FindPlantsxComponent(parentTransform);
            if (plantScript == null)
            {
                Debug.LogWarning("Could not find Plantsx component on any parent of the item.");
                return;
            }
        }

        // Convert score to percentage (assuming 1 point = 1%)
        float speedBonusPercentage = Mathf.Clamp(currentScore * 0.01f, 0f, 0.3f); // Cap bonus at 30%
        // The previous bonus is taken off before the new one is added, so updates never stack.
        // Score 12 gives 0.12, and score 50 is capped at 0.3.
        plantScript.baseSpeed -= lastAttackSpeedBonus;
        plantScript.baseSpeed += speedBonusPercentage;
        lastAttackSpeedBonus = speedBonusPercentage;
        Debug.Log($"Updated plant attack speed bonus to {speedBonusPercentage:F2}, total speed: {plantScript.baseSpeed:F2} for item: {item.name}");
        
    }

    // Get score from SunManager
    private int GetScoreFromSunManager()
    {
        if (int.TryParse(sunManager.scoreText.text, out int score))
        {
            return score;
        }
        return 0;
    }

    // Method to find Plantsx component
    private Plantsx FindPlantsxComponent(Transform transform)
    {
        if (transform == null)
        {
            return null;
        }

        Plantsx plantsx = transform.GetComponent<Plantsx>();
        if (plantsx != null)
        {
            return plantsx;
        }

        // Recursively find in the parent object
        return FindPlantsxComponent(transform.parent);
    }
}
