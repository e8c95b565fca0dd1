/*
 * Sets Time.timeScale from two toggles. The slow toggle takes precedence: when it is on, time runs
 * at 0.25. Otherwise the fast-forward toggle chooses 2 or 1. Both flags start false and change
 * only when a toggle's value changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZantingJiasu : MonoBehaviour
{
    public Toggle pauseToggle;       // 暂停的Toggle
    public Toggle fastForwardToggle; // 加速的Toggle

    private bool isSlowed = false;   // 游戏是否暂停
    private bool isFastForward = false; // 游戏是否加速

    void Start()
    {
        // 初始化Toggle的事件监听
        if (pauseToggle != null)
        {
            pauseToggle.onValueChanged.AddListener(OnSlowToggleChanged);
        }

        if (fastForwardToggle != null)
        {
            fastForwardToggle.onValueChanged.AddListener(OnFastForwardToggleChanged);
        }
    }

    // 暂停Toggle改变时的回调方法
    private void OnSlowToggleChanged(bool isOn)
    {
        isSlowed = isOn;  // 更新暂停状态
        UpdateTimeScale();  // 更新游戏时间比例
    }

    // 加速Toggle改变时的回调方法
    private void OnFastForwardToggleChanged(bool isOn)
    {
        isFastForward = isOn;  // 更新加速状态
        UpdateTimeScale();  // 更新游戏时间比例
    }

    // 更新游戏的时间比例（暂停或加速）
    private void UpdateTimeScale()
    {
        if (isSlowed)
        {
            // This slows the game to a quarter of normal speed; it does not stop time.
            Time.timeScale = 0.25f;  // 暂停游戏
        }
        else
        {
            // Example: slow off and fast-forward on gives 2. Turning slow on then gives 0.25, and
            // turning it off again returns to 2.
            Time.timeScale = isFastForward ? 2f : 1f;  // 如果没有暂停，按加速状态调整时间比例
        }
    }
}
