using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shop row with five plant offers; a reroll costs 2 sun and weights star tiers by the current
/// level.
/// </summary>
public class PlantsJ : MonoBehaviour
{
    public SunValueManager sunValueManager; // Referencing the SunValueManager for sun logic
    
    // Lists of prefabs categorized by level (1 to 5 stars)
    public List<GameObject> prefabList1f; // Prefabs with 1 star
    public List<GameObject> prefabList2f; // Prefabs with 2 stars
    public List<GameObject> prefabList3f; // Prefabs with 3 stars
    public List<GameObject> prefabList4f; // Prefabs with 4 stars
    public List<GameObject> prefabList5f; // Prefabs with 5 stars

    private GameObject[] uiPositions; // Array to hold UI positions (I(1) to I(5))
    private GameObject[] spawnedPrefabs; // Array to keep track of spawned prefabs

    void Start()
    {
        uiPositions = new GameObject[5];
        spawnedPrefabs = new GameObject[5];

        InitializeUIPositions();
        GeneratePrefabsOnStart();
    }

    void InitializeUIPositions()
    {
        // Offer slots are found by object name, so the scene must contain objects named I(1)
        // through I(5).
        uiPositions[0] = GameObject.Find("I(1)");
        uiPositions[1] = GameObject.Find("I(2)");
        uiPositions[2] = GameObject.Find("I(3)");
        uiPositions[3] = GameObject.Find("I(4)");
        uiPositions[4] = GameObject.Find("I(5)");
    }

    void GeneratePrefabsOnStart()
    {
        for (int i = 0; i < 5; i++)
        {
            // Instantiate prefab at the corresponding UI position based on the current level
            spawnedPrefabs[i] = Instantiate(GetRandomPrefab(), uiPositions[i].transform.position, Quaternion.identity);
        }
    }

    public void OnButtonClick()
    {
        // Rerolling needs at least 2 sun; with less the click does nothing.
        if (sunValueManager.totalValue >= 2) // Check if the player has at least 2 sun units
        {
            sunValueManager.totalValue -= 2; // Deduct 2 sun units
            sunValueManager.SetScore(sunValueManager.totalValue); // Update score via SunValueManager

            DestroyAndGenerateNewPrefabs(); // Destroy old prefabs and generate new ones
        }
    }

    void DestroyAndGenerateNewPrefabs()
    {
        // Destroy the previously spawned prefabs
        foreach (var prefab in spawnedPrefabs)
        {
            Destroy(prefab);
        }

        // Generate new prefabs based on the current level
        GeneratePrefabsOnStart();
    }

    GameObject GetRandomPrefab()
    {
        int currentLevel = sunValueManager.currentLevel; // Get the current level from SunValueManager
        // Random.value * 100 falls within [0, 100], and the cumulative thresholds below turn that
        // into tier chances.
        float randomValue = Random.value * 100; // Generate a random percentage

        switch (currentLevel)
        {
            // Levels 2 to 10 are handled; any other level logs an error and returns null, which
            // makes the Instantiate call in GeneratePrefabsOnStart fail.
            case 2:
                // Level 2: 100% 1-star prefab
                return prefabList1f[Random.Range(0, prefabList1f.Count)];

            case 3:
                // Level 3: 75% 1-star, 25% 2-star prefab
                if (randomValue < 75)
                    return prefabList1f[Random.Range(0, prefabList1f.Count)];
                else
                    return prefabList2f[Random.Range(0, prefabList2f.Count)];

            case 4:
                // Level 4: 55% 1-star, 30% 2-star, 15% 3-star prefab
                if (randomValue < 55)
                    return prefabList1f[Random.Range(0, prefabList1f.Count)];
                else if (randomValue < 85)
                    return prefabList2f[Random.Range(0, prefabList2f.Count)];
                else
                    return prefabList3f[Random.Range(0, prefabList3f.Count)];

            // Cumulative bounds 45/78/98 give 45%, 33%, 20% and 2%.
            case 5:
                // Level 5: 45% 1-star, 33% 2-star, 20% 3-star, 2% 4-star prefab
                if (randomValue < 45)
                    return prefabList1f[Random.Range(0, prefabList1f.Count)];
                else if (randomValue < 78)
                    return prefabList2f[Random.Range(0, prefabList2f.Count)];
                else if (randomValue < 98)
                    return prefabList3f[Random.Range(0, prefabList3f.Count)];
                else
                    return prefabList4f[Random.Range(0, prefabList4f.Count)];

            case 6:
                // Level 6: 30% 1-star, 40% 2-star, 25% 3-star, 5% 4-star prefab
                if (randomValue < 30)
                    return prefabList1f[Random.Range(0, prefabList1f.Count)];
                else if (randomValue < 70)
                    return prefabList2f[Random.Range(0, prefabList2f.Count)];
                else if (randomValue < 95)
                    return prefabList3f[Random.Range(0, prefabList3f.Count)];
                else
                    return prefabList4f[Random.Range(0, prefabList4f.Count)];

            case 7:
                // Level 7: 19% 1-star, 30% 2-star, 40% 3-star, 10% 4-star, 1% 5-star prefab
                if (randomValue < 19)
                    return prefabList1f[Random.Range(0, prefabList1f.Count)];
                else if (randomValue < 49)
                    return prefabList2f[Random.Range(0, prefabList2f.Count)];
                else if (randomValue < 89)
                    return prefabList3f[Random.Range(0, prefabList3f.Count)];
                else if (randomValue < 99)
                    return prefabList4f[Random.Range(0, prefabList4f.Count)];
                else
                    return prefabList5f[Random.Range(0, prefabList5f.Count)];

            // Cumulative bounds 18/38/68/93 give 18%, 20%, 30%, 25% and 7%.
            case 8:
                // Level 8: 18% 1-star, 20% 2-star, 30% 3-star, 25% 4-star, 7% 5-star prefab
                if (randomValue < 18)
                    return prefabList1f[Random.Range(0, prefabList1f.Count)];
                else if (randomValue < 38)
                    return prefabList2f[Random.Range(0, prefabList2f.Count)];
                else if (randomValue < 68)
                    return prefabList3f[Random.Range(0, prefabList3f.Count)];
                else if (randomValue < 93)
                    return prefabList4f[Random.Range(0, prefabList4f.Count)];
                else
                    return prefabList5f[Random.Range(0, prefabList5f.Count)];

            case 9:
                // Level 9: 10% 1-star, 20% 2-star, 25% 3-star, 35% 4-star, 10% 5-star prefab
                if (randomValue < 10)
                    return prefabList1f[Random.Range(0, prefabList1f.Count)];
                else if (randomValue < 30)
                    return prefabList2f[Random.Range(0, prefabList2f.Count)];
                else if (randomValue < 55)
                    return prefabList3f[Random.Range(0, prefabList3f.Count)];
                else if (randomValue < 90)
                    return prefabList4f[Random.Range(0, prefabList4f.Count)];
                else
                    return prefabList5f[Random.Range(0, prefabList5f.Count)];

            // Cumulative bounds 5/15/35/75 give 5%, 10%, 20%, 40% and 25%.
            case 10:
                // Level 10: 5% 1-star, 10% 2-star, 20% 3-star, 40% 4-star, 25% 5-star prefab
                if (randomValue < 5)
                    return prefabList1f[Random.Range(0, prefabList1f.Count)];
                else if (randomValue < 15)
                    return prefabList2f[Random.Range(0, prefabList2f.Count)];
                else if (randomValue < 35)
                    return prefabList3f[Random.Range(0, prefabList3f.Count)];
                else if (randomValue < 75)
                    return prefabList4f[Random.Range(0, prefabList4f.Count)];
                else
                    return prefabList5f[Random.Range(0, prefabList5f.Count)];

            default:
                // Log an error if the level value is invalid
                Debug.LogError("Invalid level value: " + currentLevel);
                return null;
        }
    }
}
