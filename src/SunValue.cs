/*
 * Gives a sun pickup's value exactly once, either on a click or automatically after collectDelay,
 * then flies the pickup to targetPosition over moveDuration seconds and destroys it. CollectSun
 * plays the sound, adds the value to the scene's SunValueManager and starts the move coroutine,
 * and the collected flag turns every later call into a no-op.
 */
using UnityEngine;
using System.Collections;

public class SunValue : MonoBehaviour
{
    public int value = 10;             // 阳光值
    public float collectDelay = 3f;    // 延迟时间
    public float moveDuration = 1f;    // 移动时间
    public Vector2 targetPosition;     // 目标位置
    public AudioClip collectSound;     // 收集音效
    public float minPitch = 0.8f;      // 随机音高下限
    public float maxPitch = 1.2f;      // 随机音高上限

    private SunValueManager valueManager; // 阳光值管理器的引用
    private bool collected = false;    // 是否已经被收集
    private AudioManager audioManager;

    void Start()
    {
        // 查找场景中唯一的 SunValueManager 组件
        valueManager = FindObjectOfType<SunValueManager>();
        // Without a manager the pickup still animates and disappears, but no value is added.
        if (valueManager == null)
        {
            Debug.LogError("SunValueManager not found in the scene.");
        }
        audioManager = AudioManager.Instance;
        // 在指定时间后收集阳光值
        Invoke("CollectSun", collectDelay);
    }

    /// <summary>
    /// A click before the timed Invoke collects early, and the pending Invoke then finds collected
    /// set and returns.
    /// </summary>
    void OnMouseDown()
    {
        // 当玩家点击时，立即收集阳光值，如果还未被收集
        if (!collected)
        {
            CollectSun();
        }
    }

    void CollectSun()
    {
        if (!collected)
        {
            // Set before anything else, so a click and the timed call cannot both add the value.
            collected = true;

            // 播放收集音效
            if (audioManager != null && collectSound != null)
            {
                audioManager.PlaySound(collectSound);
            }

            // 增加阳光值
            if (valueManager != null)
            {
                valueManager.AddValue(value);
            }

            // 启动移动协程，并在移动完成后销毁阳光值对象
            StartCoroutine(MoveToTargetPositionAndDestroy());
        }
    }

    IEnumerator MoveToTargetPositionAndDestroy()
    {
        Vector2 startPosition = transform.position;
        Vector2 endPosition = targetPosition;
        float elapsedTime = 0f;

        while (elapsedTime < moveDuration)
        {
            // t runs from 0 toward 1; e.g. with moveDuration 1 and 0.25 s elapsed, the pickup is a
            // quarter of the way there.
            float t = elapsedTime / moveDuration;
            Vector2 position = Vector2.Lerp(startPosition, endPosition, t);
            // Only x and y are interpolated, and z is kept on every frame.
            transform.position = new Vector3(position.x, position.y, transform.position.z);
            elapsedTime += Time.deltaTime;
            yield return null;
        }

        // 确保阳光值精确到达目标位置
        transform.position = new Vector3(endPosition.x, endPosition.y, transform.position.z);

        // 销毁阳光值对象
        Destroy(gameObject);
    }
}
