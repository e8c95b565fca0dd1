/*
 * Every dropInterval seconds, spawns a sunlight object at this object's x and a random y between
 * yMin and yMax. It then attaches a SunlightController that makes the object fall and removes it
 * after 15 seconds.
 */
using UnityEngine;

public class SunlightDropper : MonoBehaviour
{
    public float dropInterval = 2.0f; // 掉落间隔时间
    public GameObject sunlightPrefab; // 太阳光预制体
    public float dropHeight = 10f; // 掉落高度
    public float fallSpeed = 2.0f; // 下落速度
    public float yMin = -5f; // Y轴随机范围的最小值
    public float yMax = 5f; // Y轴随机范围的最大值

    private float timer;

    void Start()
    {
        // The first drop comes after a full interval, not at once.
        timer = dropInterval;
    }

    void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
        {
            DropSunlight();
            timer = dropInterval;
        }
    }

    void DropSunlight()
    {
        if (sunlightPrefab != null)
        {
            Vector2 randomPosition = new Vector2(transform.position.x, Random.Range(yMin, yMax));
            GameObject sunlight = Instantiate(sunlightPrefab, new Vector3(randomPosition.x, randomPosition.y), Quaternion.identity);
            // StartDestroyTimer runs in the same frame as AddComponent, before the new component's
            // Start, so the 15-second lifetime is the one that gets used.
            SunlightController controller = sunlight.AddComponent<SunlightController>();
            controller.fallSpeed = fallSpeed;
            controller.StartDestroyTimer(15); // 15秒后销毁
        }
        else
        {
            Debug.LogWarning("阳光预制体未设置！");
        }
    }
}
