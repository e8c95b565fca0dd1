/*
 * Shows a tooltip for an item by numeric ID, filling the name, description and special-effect text
 * from a fixed table, and hides it on request. A single instance is exposed through Instance, and
 * the tooltip starts hidden after Awake.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIManager : MonoBehaviour
{
    public static UIManager Instance { get; private set; }

    [SerializeField] private GameObject tooltipUI;
    [SerializeField] private Text tooltipNameText;
    [SerializeField] private Text tooltipDescriptionText;
    [SerializeField] private Text tooltipSpecialEffectText;

    /// <summary>
    /// Keys are item IDs. An ID missing from this table makes ShowTooltip log a warning and hide
    /// the tooltip. Entry 204 has an empty special effect, so showing it clears that text.
    /// </summary>
    private Dictionary<int, (string Name, string Description, string SpecialEffect)> itemTooltips = new Dictionary<int, (string, string, string)>
    {
        { 101, ("追踪纹章", "增加10%的暴击率\n增加10%的暴击效果", "装备植物加入追踪阵营") },
        { 102, ("射手纹章", "攻击距离增加至11格\n增加10%攻击速度", "装备植物加入射手阵营") },
        { 103, ("投手纹章", "增加10攻击力", "装备植物加入投手阵营") },
        { 104, ("尖刺纹章", "增加10攻击力", "装备植物加入尖刺阵营") },
        { 105, ("绿叶纹章", "增加20%攻击速度", "装备植物加入绿叶阵营") },
        { 106, ("肉盾纹章", "增加300生命", "装备植物加入肉盾阵营") },
        { 107, ("金光纹章", "增加10攻击力", "装备植物加入金光阵营") },
        { 201, ("巧克力", "增加20%攻击速度", "每次攻击增加5%攻速，持续8s")},
        { 202, ("水壶", "增加15%攻击速度\n增加10攻击力", "携带者攻击时会发射自动寻敌的水滴造成50%的伤害")},
        { 203, ("除虫剂", "增加20攻击力", "增加30%暴击率\n增加30%暴击效果")},
        { 204, ("肥料", "增加2000生命", "")},
        { 999, ("管理员奖杯", "增加9999攻击力", "管理员专属")},
        { 401, ("灵风", "增加300生命", "普攻召唤旋风击飞全场僵尸，冷却8s")},
        { 301, ("耀光", "增加30%攻速", "每有1阳光增加1%攻速上限30%。每次攻击有5%几率铲出1阳光")},
    };

    private void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            // Destroy(this) removes only the duplicate component, not its GameObject, and the rest
            // of Awake still runs for it.
            Destroy(this);
        }

        if (tooltipUI == null || tooltipNameText == null || tooltipDescriptionText == null || tooltipSpecialEffectText == null)
        {
            Debug.LogError("Tooltip UI or Text components are not assigned in the UIManager.");
        }

        tooltipUI.SetActive(false);
    }

    public void ShowTooltip(int itemID)
    {
        // When any of the four references is missing, the method does nothing at all, not even
        // hide the tooltip.
        if (tooltipUI != null && tooltipNameText != null && tooltipDescriptionText != null && tooltipSpecialEffectText != null)
        {
            if (itemTooltips.TryGetValue(itemID, out var tooltipInfo))
            {
                // The tooltip is shown before the texts are written. All three fields are set each
                // time, so an empty field clears the previous item's text.
                tooltipUI.SetActive(true);
                tooltipNameText.text = tooltipInfo.Name;
                tooltipDescriptionText.text = tooltipInfo.Description;
                tooltipSpecialEffectText.text = tooltipInfo.SpecialEffect;
            }
            else
            {
                Debug.LogWarning($"没有为物品ID {itemID} 找到对应的提示文本。");
                HideTooltip();
            }
        }
    }

    public void HideTooltip()
    {
        if (tooltipUI != null)
        {
            tooltipUI.SetActive(false);
        }
    }
}
