/*
 * Mirrors a UI Toggle onto DamagePopupManager's popup switch. Start applies the toggle's current
 * state first and then subscribes, so the manager matches the toggle before any change happens. If
 * either reference is missing, nothing is wired.
 */
using UnityEngine;
using UnityEngine.UI;

public class DamagePopupController : MonoBehaviour
{
    public Toggle toggle;
    public DamagePopupManager damagePopupManager;

    private void Start()
    {
        if (toggle == null)
        {
            Debug.LogError("Toggle is not assigned.");
            return;
        }

        if (damagePopupManager == null)
        {
            Debug.LogError("DamagePopupManager is not assigned.");
            return;
        }

        // 初始化时设置伤害弹出框的显示状态
        damagePopupManager.SetEnablePopups(toggle.isOn);

        // 添加监听器来响应Toggle值的变化
        toggle.onValueChanged.AddListener(OnToggleValueChanged);
    }

    private void OnToggleValueChanged(bool isOn)
    {
        // 当Toggle值变化时，更新伤害弹出框的显示状态
        damagePopupManager.SetEnablePopups(isOn);
    }
}
