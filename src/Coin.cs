/*
 * Flies a coin to a fixed point over about one second, then adds its value, truncated to int, to
 * the MoneyManager and destroys it; Start also schedules a Destroy after two seconds.
 */
using System.Collections;
using UnityEngine;

public class Coin : MonoBehaviour
{
    public float value = 888f;

    void Start()
    {
        // 创建硬币时开始飞行向固定点
        StartCoroutine(FlyToCollectionPoint());
        Destroy(gameObject, 2f); // 2秒后销毁未被收集的硬币
    }

    private IEnumerator FlyToCollectionPoint()
    {
        Vector3 targetPosition = new Vector3(-6.8f, 4.51f, 0f); // 设置你希望金币飞向的固定位置（x, y, z）
        float elapsedTime = 0f;
        float duration = 1f; // 1秒钟内飞到目标位置

        while (elapsedTime < duration)
        {
            // Lerp starts from the current position rather than a fixed start, so the speed is not
            // constant; the assignment after the loop snaps the coin onto the target.
            transform.position = Vector3.Lerp(transform.position, targetPosition, elapsedTime / duration);
            elapsedTime += Time.deltaTime;
            yield return null;
        }

        transform.position = targetPosition; // 确保银币到达目标点
        FindObjectOfType<MoneyManager>().AddMoney((int)value); // 增加金钱
        Destroy(gameObject); // 销毁银币
    }
}
