/*
 * Spawns the sun prefab every spawnInterval seconds at a random x between minX and maxX, at fixedY
 * and fixedZ.
 */
using UnityEngine;

public class SunSpawner : MonoBehaviour
{
    [Header("Spawner Settings")]
    public GameObject sunPrefab;       // 太阳的预制体
    public float spawnInterval = 2f;   // 生成间隔时间（秒）
    public float minX = -10f;          // 生成位置的最小X坐标
    public float maxX = 10f;           // 生成位置的最大X坐标
    public float fixedY = 10f;         // 固定Y值
    public float fixedZ = 0f;          // 固定Z值

    private float timeSinceLastSpawn;

    void Update()
    {
        timeSinceLastSpawn += Time.deltaTime;

        // Resetting to zero discards any time past the interval, so at most one sun spawns per
        // frame, and a 2.05 s reading against an interval of 2 still waits a full 2 s for the next
        // one.
        if (timeSinceLastSpawn >= spawnInterval)
        {
            SpawnSun();
            timeSinceLastSpawn = 0f;
        }
    }

    void SpawnSun()
    {
        // 随机生成一个X坐标，并使用固定的Y和Z坐标
        float randomX = Random.Range(minX, maxX);
        Vector3 spawnPosition = new Vector3(randomX, fixedY, fixedZ);

        // 生成太阳
        Instantiate(sunPrefab, spawnPosition, Quaternion.identity);
    }
}
