/*
 * Runs an upgrade-choice panel. Each opening draws one level, fills the spawn points with distinct
 * upgrades of that level, and allows one reroll per slot. On close it retires every upgrade that
 * was shown. OnUIActive and OnUIClosed bracket an opening. usedCodes holds the codes shown during
 * the current opening, while destroyedCodes collects retired codes across openings and is never
 * cleared by this class. Spawned objects are parented to uiPanel and placed by copying each spawn
 * point's anchoredPosition. The static Instance keeps one manager, and any later copy destroys its
 * own GameObject in Awake.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class EnhancementManager : MonoBehaviour
{
    public static EnhancementManager Instance { get; private set; }
    [Serializable]
    public struct EnhancementPrefab
    {
        public GameObject prefab;
        public int level;
        public string code;
    }

    public List<EnhancementPrefab> enhancementPrefabs;
    public RectTransform[] spawnPoints;
    public GameObject uiPanel;
    private int currentLevel;
    /// <summary>
    /// Per spawn point, the object now shown with its level and code, so a reroll can stay at that
    /// level and closing knows which codes to retire.
    /// </summary>
    private Dictionary<RectTransform, (GameObject obj, int level, string code)> spawnedObjects = new();
    private HashSet<string> usedCodes = new();
    private HashSet<string> destroyedCodes = new();
    /// <summary>
    /// One flag per spawn point, true once that slot has used its single reroll; reset on every
    /// open and close.
    /// </summary>
    private Dictionary<RectTransform, bool> refreshed = new();
    
    
    private void Awake()
    {
        if (Instance != null && Instance != this)
        {
            Destroy(gameObject);
        }
        else
        {
            Instance = this;
        }
    }
    
    
    public void OnUIActive(bool isActive)
    {
        if (isActive)
        {
            usedCodes.Clear();
            ClearSpawnedObjects();
            foreach (var spawnPoint in spawnPoints)
            {
                refreshed[spawnPoint] = false;
            }
            // The level is drawn once, so every slot in one opening offers upgrades of the same
            // level.
            currentLevel = GetRandomLevel();
            SpawnEnhancements(currentLevel);
        }
    }

    public void OnUIClosed()
    {
        foreach (var obj in spawnedObjects)
        {
            // Every shown upgrade is retired, picked or not, so it is left out of later openings
            // and of the level draw.
            destroyedCodes.Add(obj.Value.code);
        }
        ClearSpawnedObjects();
        usedCodes.Clear();

        foreach (var spawnPoint in spawnPoints)
        {
            refreshed[spawnPoint] = false;
        }
    }


    private void ClearSpawnedObjects()
    {
        foreach (var obj in spawnedObjects)
        {
            Destroy(obj.Value.obj);
        }
        spawnedObjects.Clear();
    }

    /// <summary>
    /// Every level with an upgrade not yet removed has an equal chance, however many it holds. An
    /// empty list, or one whose upgrades are all removed, makes ElementAt throw.
    /// </summary>
    private int GetRandomLevel()
    {
        HashSet<int> levels = new HashSet<int>();
        foreach (var itemPrefab in enhancementPrefabs)
        {
            if (!destroyedCodes.Contains(itemPrefab.code)) levels.Add(itemPrefab.level);
        }
        int randomIndex = UnityEngine.Random.Range(0, levels.Count);
        return levels.ElementAt(randomIndex);
    }

    private void SpawnEnhancements(int level)
    {
        foreach (var spawnPoint in spawnPoints)
        {
            // Rebuilt for each slot because usedCodes grows as slots fill; with three spawn points
            // and two upgrades left at the level, the third slot stays empty.
            var availablePrefabs = GetAvailablePrefabsByLevel(level);
            if (availablePrefabs.Count > 0)
            {
                var randomPrefab = availablePrefabs[UnityEngine.Random.Range(0, availablePrefabs.Count)];
                GameObject newObj = Instantiate(randomPrefab.prefab, spawnPoint.position, Quaternion.identity);
                // Parenting with worldPositionStays false and then copying anchoredPosition
                // overrides the position given to Instantiate, so the spawn point's UI layout
                // decides the placement.
                newObj.transform.SetParent(uiPanel.transform, false);
                newObj.GetComponent<RectTransform>().anchoredPosition = spawnPoint.anchoredPosition;
                spawnedObjects[spawnPoint] = (newObj, randomPrefab.level, randomPrefab.code);
                usedCodes.Add(randomPrefab.code);
            }
        }
    }

    private List<EnhancementPrefab> GetAvailablePrefabsByLevel(int level)
    {
        List<EnhancementPrefab> availablePrefabs = new List<EnhancementPrefab>();
        foreach (var itemPrefab in enhancementPrefabs)
        {
            // An upgrade is offered only if it is not shown in this opening, has not been retired,
            // and matches the level.
            if (!usedCodes.Contains(itemPrefab.code) && !destroyedCodes.Contains(itemPrefab.code) &&
                itemPrefab.level == level)
            {
                availablePrefabs.Add(itemPrefab);
            }
        }
        return availablePrefabs;
    }

    public void OnRefreshButtonClicked(RectTransform spawnPoint)
    {
        // refreshed has a key for every spawn point once the panel has opened, so the lookup after
        // ContainsKey finds one.
        if (spawnedObjects.ContainsKey(spawnPoint) && !refreshed[spawnPoint])
        {
            // The old code stays in usedCodes, so the reroll cannot hand the same upgrade back.
            Destroy(spawnedObjects[spawnPoint].obj);

            int level = spawnedObjects[spawnPoint].level;
            var availablePrefabs = GetAvailablePrefabsByLevel(level);

            // If nothing else is left at that level, the slot stays empty but keeps its old entry,
            // so closing still retires that code.
            if (availablePrefabs.Count > 0)
            {
                var randomPrefab = availablePrefabs[UnityEngine.Random.Range(0, availablePrefabs.Count)];
                GameObject newObj = Instantiate(randomPrefab.prefab, spawnPoint.position, Quaternion.identity);
                newObj.transform.SetParent(uiPanel.transform, false);
                newObj.GetComponent<RectTransform>().anchoredPosition = spawnPoint.anchoredPosition;
                spawnedObjects[spawnPoint] = (newObj, randomPrefab.level, randomPrefab.code);
                usedCodes.Add(randomPrefab.code);
            }
            
            // Set even when no replacement was found, so the slot's reroll counts as used either
            // way.
            refreshed[spawnPoint] = true;
        }
    }

    public void OnEnhancementClicked()
    {
        // The chosen upgrade is retired along with the others it was shown with.
        OnUIClosed();
        uiPanel.SetActive(false);
    }
}
