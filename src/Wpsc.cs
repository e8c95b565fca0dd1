/*
 * Spawns prefabs by rolling columns in order. The first column whose roll passes spawns count
 * copies of each of its entries at random integer spots, with x from -4 to 3, z from -3 to 2 and y
 * at 0, and ends the rolling. Columns that fail add their entries to a fallback pool. If nothing
 * was spawned, one random pool entry is spawned instead.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ColumnSpawnInfo
{
    /// <summary>
    /// Compared with Random.value, which lies from 0 to 1, so a chance of 1 always triggers.
    /// </summary>
    public float triggerChance; // 触发此列的几率
    public List<PrefabInfo> prefabInfos = new List<PrefabInfo>(); // 预制体信息列表
}

[System.Serializable]
public class PrefabInfo
{
    public GameObject prefab;  // 预制体
    public int count;          // 生成数量
}

public class Wpsc : MonoBehaviour
{
    public List<ColumnSpawnInfo> columns = new List<ColumnSpawnInfo>(); // 各列信息
    /// <summary>
    /// Grows with each spawned object; nothing here removes entries.
    /// </summary>
    private List<GameObject> spawnedObjects = new List<GameObject>();  // 当前生成的对象

    public void SpawnPrefabs()
    {
        bool spawned = false;
        List<PrefabInfo> allPrefabInfos = new List<PrefabInfo>(); // 记录所有预制体信息

        // 按几率生成预制体
        foreach (var column in columns)
        {
            // Example: with chances 0.2 and 0.5, a roll of 0.6 fails the first column, and a new
            // roll of 0.3 triggers the second.
            if (Random.value <= column.triggerChance)
            {
                foreach (var prefabInfo in column.prefabInfos)
                {
                    if (prefabInfo.prefab != null && prefabInfo.count > 0)
                    {
                        for (int i = 0; i < prefabInfo.count; i++)
                        {
                            Vector3 spawnPosition = new Vector3(
                                UnityEngine.Random.Range(-4, 4),
                                0,
                                UnityEngine.Random.Range(-3, 3)
                            );

                            GameObject newObject = Instantiate(prefabInfo.prefab, spawnPosition, Quaternion.identity);
                            spawnedObjects.Add(newObject);
                            spawned = true;
                        }
                    }
                    // Entries of the triggered column join the pool too, so if all have a null
                    // prefab or zero count, the fallback can still pick one of them.
                    allPrefabInfos.Add(prefabInfo); // 记录生成的预制体
                }
                break; // 停止后续列的判定
            }
            else
            {
                allPrefabInfos.AddRange(column.prefabInfos); // 未触发则记录备用
            }
        }

        // 保底机制：从所有预制体信息中随机生成一个预制体
        if (!spawned && allPrefabInfos.Count > 0)
        {
            var randomPrefabInfo = allPrefabInfos[Random.Range(0, allPrefabInfos.Count)];
            if (randomPrefabInfo.prefab != null)
            {
                Vector3 spawnPosition = new Vector3(
                    UnityEngine.Random.Range(-4, 4),
                    0,
                    UnityEngine.Random.Range(-3, 3)
                );

                GameObject newObject = Instantiate(randomPrefabInfo.prefab, spawnPosition, Quaternion.identity);
                spawnedObjects.Add(newObject);
            }
        }
    }
}
