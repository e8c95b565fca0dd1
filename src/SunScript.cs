/*
 * Makes a sun fall straight down at fallSpeed units per second to a random height between
 * targetYMin and targetYMax, stop there, and destroy itself destroyDelay seconds later.
 */
using UnityEngine;

public class SunScript : MonoBehaviour
{
    [Header("Sun Settings")]
    public float fallSpeed = 5f;       // 下落速度
    public float targetYMin = -5f;     // 最低的Y值
    public float targetYMax = 5f;      // 最高的Y值
    public float destroyDelay = 15f;   // 停止下落后再等待15秒再销毁

    private float targetY;
    private bool reachedTarget = false;

    void Start()
    {
        // 在最低和最高之间随机选择一个目标Y值
        targetY = Random.Range(targetYMin, targetYMax);
    }

    void Update()
    {
        if (!reachedTarget)
        {
            // The step scales with Time.deltaTime, so the fall speed does not depend on frame
            // rate.
            transform.position += Vector3.down * fallSpeed * Time.deltaTime;

            // 检查是否达到目标Y值
            if (transform.position.y <= targetY)
            {
                // Snapping removes the last frame's overshoot; e.g. starting at y = 10 with target
                // 2 and speed 5, the sun settles after about 1.6 seconds.
                transform.position = new Vector3(transform.position.x, targetY, transform.position.z);
                // reachedTarget stops both any further falling and a second Invoke.
                reachedTarget = true;

                // 等待15秒后销毁太阳
                Invoke("DestroySun", destroyDelay);
            }
        }
    }

    void DestroySun()
    {
        Destroy(gameObject);
    }
}
