/*
 * Every spawnInterval seconds of physics time, spawns a sunlight object at a random x on the
 * spawnYPosition line. The object is sent along its Rigidbody2D toward a random height in the
 * target range and destroyed after destroyTime seconds. Any object tagged TargetZone that enters
 * this object's trigger is also destroyed.
 */
using UnityEngine;

public class SunlightGenerator : MonoBehaviour
{

    [Header("Sunlight Settings")]
    public GameObject sunlightPrefab;
    public float spawnInterval = 2f;
    public float xRangeMin = -5f;
    public float xRangeMax = 5f;
    public float spawnYPosition = 10f;
    public float minTargetYPosition = 1f;  // 目标随机点的最小Y位置
    public float maxTargetYPosition = 5f;  // 目标随机点的最大Y位置
    public float fallSpeed = 2f;
    public float destroyTime = 15f;         // 太阳光掉落后的销毁时间

    private float timer;
    private System.Random random;

    void Start()
    {
        random = new System.Random();
    }

    void FixedUpdate()
    {
        timer += Time.fixedDeltaTime;
        if (timer >= spawnInterval)
        {
            SpawnSunlight();
            // Resetting to 0 drops any time beyond the interval, so spawns drift slightly later
            // than exact multiples of spawnInterval.
            timer = 0f;
        }
    }

    void SpawnSunlight()
    {
        float randomX = UnityEngine.Random.Range(xRangeMin, xRangeMax);
        float randomTargetY = UnityEngine.Random.Range(minTargetYPosition, maxTargetYPosition);
        Vector2 spawnPosition = new Vector2(randomX, spawnYPosition);
        // The target shares the spawn x, so the movement is straight up or down. With the defaults
        // (spawn y 10, target 1 to 5) the direction is (0, -1) and the speed is fallSpeed.
        Vector2 targetPosition = new Vector2(randomX, randomTargetY);

        GameObject sunlight = Instantiate(sunlightPrefab, spawnPosition, Quaternion.identity);
        // The prefab must carry a Rigidbody2D for the velocity to be set.
        Rigidbody2D rb = sunlight.GetComponent<Rigidbody2D>();
        Vector2 direction = (targetPosition - spawnPosition).normalized;
        rb.velocity = direction * fallSpeed;

        Destroy(sunlight, destroyTime);
    }
   
        // 碰到目标区域时销毁该区域物体
        void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("TargetZone"))
        {
            Destroy(other.gameObject);
        }
    }

}
