/*
 * Keeps a table of bonds keyed by name and shows a chosen bond's name, description, level and
 * required plants on a panel. It also attaches or updates the bond's effect component on plants.
 * UpdateUIForBond fills the panel and then calls CheckAndApplyBondEffect. That method finds or
 * adds the component of the bond's effect type on the given plant, sets its level and applies it,
 * then reapplies the same level to every Plantsx in the scene that lists the bond. ShowBondInfo
 * fills the panel the same way but switches its visibility instead of touching plants.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class Jbuimanager : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance to wake up; any later instance destroys its own object.
    /// </summary>
    public static Jbuimanager Instance { get; private set; }
    public GameObject uiPanel;
    public Text nameText;
    public Text descriptionText;
    public Text levelText;
    public Text requiredPlantText;
    public Text addPowerText; // 新增：攻击力显示

    /// <summary>
    /// Tracks whether uiPanel is shown. ToggleUI inverts this flag instead of reading the panel, so
    /// it must stay in step with the panel's active state, which Start resets to hidden.
    /// </summary>
    private bool isUIEnabled = false;

    // 羁绊信息字典
    public Dictionary<string, BondInfo> bondInfos = new Dictionary<string, BondInfo>();

    private void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            Destroy(gameObject);
        }

        // 初始化羁绊信息
        InitializeBondInfos();
    }

    /// <summary>
    /// Fills the table once. Dictionary.Add throws on a repeated key, so a second call on the same
    /// instance would fail at the first entry. Every key equals its entry's name; lookups use the
    /// key, while UpdateAllPlantsWithBond matches plants by name.
    /// </summary>
    void InitializeBondInfos()
    {
        bondInfos.Add("射手", new BondInfo { effectType = typeof(BondSs), name = "射手", description = "距离越远，伤害越高\nlv2:每格5%\nlv4:每格10%\nlv6:每格15%\nlv8:每格30%", requiredPlant = "\n豌豆射手 胆小菇 寒冰射手 仙人掌 杨桃 猫尾草 射手纹章", showAddPower = false });
        bondInfos.Add("绿叶", new BondInfo { effectType = typeof(BondLy), name = "绿叶", description = "增加植物的攻击速度\nlv2:15%\nlv4:30%\nlv6:60%\nlv8:100%", requiredPlant = "\n豌豆射手 卷心菜投手 仙人掌 三叶草  西瓜投手 萝卜伞 绿叶纹章", showAddPower = false });
        bondInfos.Add("追踪", new BondInfo { effectType = typeof(BondZz), name = "追踪", description = "固有能力:子弹追踪\n增加暴击率和暴击效果\nlv2:分别为15%和20%\nlv3:分别为25%和30%\nlv4:分别为40%和50%", requiredPlant = "\n猫尾草 玉米加农炮 追踪纹章", showAddPower = false });
        bondInfos.Add("肉盾", new BondInfo { effectType = typeof(BondRd), name = "肉盾", description = "增加最大生命\nlv2:30%\nlv3:60%\nlv4:90%\nlv6:130%", requiredPlant = "\n坚果 地刺 大蒜 火炬树桩 肉盾纹章", showAddPower = false });
        bondInfos.Add("韧皮", new BondInfo { effectType = typeof(BondRp), name = "韧皮", description = "每隔一段时间获得南瓜护盾\nlv2:60s\nlv3:40s", requiredPlant = "\n坚果 火炬树桩 路灯花", showAddPower = false });
        bondInfos.Add("菌王", new BondInfo { effectType = typeof(BondJw), name = "菌王", description = "菌王植物会召唤菌王协助攻击\nlv3:魅惑菇：魅惑各行的第一个僵尸，40s攻击\nlv4:寒冰菇：全屏40伤害，且冻结所有僵尸，40s攻击\nlv5:毁灭菇：全屏1800点伤害，40s\nlv7:全员召唤", requiredPlant = "\n小喷菇 阳光菇 胆小菇 大喷菇 磁力菇 忧郁菇 菌王纹章", showAddPower = false });
        bondInfos.Add("格斗", new BondInfo { effectType = typeof(BondGdz), name = "格斗", description = "较强的近战能力\n增加攻击力和攻击回血效果（基于植物攻击力）\nlv2:20和20%\nlv4:30和30%\nlv6:50和50%", requiredPlant = "\n小喷菇 大嘴花 地刺 忧郁菇 格斗者纹章", showAddPower = false });
        bondInfos.Add("投手", new BondInfo { effectType = typeof(BondTs), name = "投手", description = "攻击概率额外附加子弹(不算做额外的攻击次数)\nlv2:30%附加1个子弹\nlv4:55%附加2个子弹\nlv6:80%附加3个子弹", requiredPlant = "\n卷心菜投手 玉米投手 西瓜投手 寒冰西瓜投手 投手纹章", showAddPower = false });
        bondInfos.Add("尖刺", new BondInfo { effectType = typeof(BondJc), name = "尖刺", description = "攻击概率穿透，地刺获得攻击力\nlv1:50%，10\nlv3:70%，20\nlv5:100%，40", requiredPlant = "\n仙人掌 香蒲 地刺 尖刺纹章", showAddPower = false });
        bondInfos.Add("玉米", new BondInfo { effectType = typeof(BondYm), name = "玉米", description = "玉米植物获得各自的强化\nlv2：玉米投手的黄油概率提高25%，玉米加农炮的攻击所需次数减少10次", requiredPlant = "\n玉米投手 玉米加农炮", showAddPower = false });
        bondInfos.Add("冰霜", new BondInfo { effectType = typeof(BondBs), name = "冰霜", description = "lv2：攻击6次后冻结敌人", requiredPlant = "\n寒冰射手 寒冰西瓜投手", showAddPower = false });
        bondInfos.Add("群攻", new BondInfo { effectType = typeof(BondBs), name = "群攻", description = "lv2：攻击6次后冻结敌人", requiredPlant = "\n西瓜投手 冰瓜 大喷菇 玉米加农炮", showAddPower = false });
        // The 护卫, 辅助, 吞噬 and 金钱 entries set no effectType, so it keeps its default of null.
        bondInfos.Add("护卫", new BondInfo { name = "护卫", description = "lv2：受到的伤害减少20点", requiredPlant = "\n大蒜 萝卜伞", showAddPower = false });
        bondInfos.Add("金光", new BondInfo { effectType = typeof(BondJgzi), name = "金光", description = "金光植物获得攻击力，且每击杀1僵尸获得1金光，到达指定层数可以获得奖励，且每次获得奖励还会为金光植物增加攻击力。\nlv2：1*金光底数，5攻击力+1*\nlv4：2*金光底数，10攻击力+2*\nlv6：4*金光底数，15攻击力+4*\nlv9：10*金光底数，30攻击力+10*。并且有神秘大奖哦", requiredPlant = "\n阳光菇 玉米投手 路灯花 杨桃 金盏花 金光纹章", showAddPower = false });
        bondInfos.Add("辅助", new BondInfo { name = "辅助", description = "lv2：受到的伤害减少20点", requiredPlant = "\n路灯花 三叶草 火炬树桩 金盏花", showAddPower = false });
        // This is the only entry with showAddPower true, which makes the panel show the value from
        // Zwjc.Instance.GetAddPower().
        bondInfos.Add("吞噬", new BondInfo { name = "吞噬", description = "lv1：每吞掉一个僵尸增加1点攻击力(也会影响到新诞生的大嘴花上)", requiredPlant = "大嘴花", showAddPower = true }); // 标记为需要显示攻击力
        bondInfos.Add("金钱", new BondInfo { name = "金钱", description = "lv1：金盏花每隔24s（受攻速影响）就会铲出银币、金币、钻石；分别价值100$、500$、1000$,每当金钱达到888$时，就会产出惊异的礼品！", requiredPlant = "金盏花", showAddPower = false });
    }

    /// <summary>
    /// Returns the table entry for the name, or logs a warning and returns default when the name is
    /// absent.
    /// </summary>
    public BondInfo GetBondInfo(string bondCode)
    {
        if (bondInfos.TryGetValue(bondCode, out BondInfo bondInfo))
        {
            return bondInfo;
        }

        Debug.LogWarning("No information found for bond code: " + bondCode);
        return default;
    }

    // 更新UI显示
    public void UpdateUIForBond(string bondCode, int currentLevel, GameObject plant)
    {
        // The panel is filled only when all five required text references are set; addPowerText is
        // optional. The effect is applied even when the panel could not be filled, but nothing
        // happens for an unknown name.
        if (bondInfos.TryGetValue(bondCode, out BondInfo info))
        {
            if (uiPanel != null && nameText != null && descriptionText != null && levelText != null && requiredPlantText != null)
            {
                nameText.text = info.name;
                descriptionText.text = info.description;
                levelText.text = "Lv. " + currentLevel;
                requiredPlantText.text = "所需植物: " + info.requiredPlant;

                // 根据情谊名称显示或隐藏addPowerText
                if (addPowerText != null && info.showAddPower)
                {
                    // Zwjc.Instance is read only for bonds flagged with showAddPower. For every
                    // other bond the field is hidden, so text left over from an earlier bond is
                    // not shown.
                    addPowerText.text = "增加的攻击力：" + Zwjc.Instance.GetAddPower();
                    addPowerText.gameObject.SetActive(true);
                }
                else if (addPowerText != null)
                {
                    addPowerText.gameObject.SetActive(false);
                }
            }
            else
            {
                Debug.LogWarning("Some UI elements are not assigned in Jbuimanager.");
            }

            // 根据情谊名称检查并添加组件
            CheckAndApplyBondEffect(info, currentLevel, plant);
        }
        else
        {
            Debug.LogWarning("No information found for bond code: " + bondCode);
        }
    }

    // 根据情谊名称检查并添加组件
    public void CheckAndApplyBondEffect(BondInfo bondInfo, int currentLevel, GameObject plant)
    {
        // Any exception is caught and logged here and never reaches the caller. This includes a
        // null plant and failures in the scene-wide update below.
        try
        {
            // An existing component of effectType is reused; otherwise one is added. If a
            // component exists but does not implement IBondEffect, or the added one does not, the
            // cast gives null and the method logs an error and stops.
            var component = plant.GetComponent(bondInfo.effectType) as IBondEffect;
            if (component == null)
            {
                Debug.Log($"Trying to add component of type {bondInfo.effectType.Name} to plant: {plant.name}");
                if (!plant.GetComponent(bondInfo.effectType))
                {
                    component = plant.AddComponent(bondInfo.effectType) as IBondEffect;
                }
                else
                {
                    component = plant.GetComponent(bondInfo.effectType) as IBondEffect;
                }
                if (component == null)
                {
                    Debug.LogError($"Failed to add component of type {bondInfo.effectType.Name} to plant: {plant.name}");
                    return;
                }
                Debug.Log($"Successfully added component of type {bondInfo.effectType.Name} to plant: {plant.name}");
            }
            // The level is set before ApplyEffect so the effect is applied at the new level. If
            // the given plant is also a Plantsx that lists this bond, the scene-wide pass below
            // applies the effect to it a second time.
            component.SetBondLevel(currentLevel);
            component.ApplyEffect(plant);

            // 更新场上已经携带该羁绊的植物
            UpdateAllPlantsWithBond(bondInfo, currentLevel);
        }
        catch (System.Exception ex)
        {
            Debug.LogError("An error occurred while trying to apply bond effect: " + ex.Message);
        }
    }

    // 更新场上已经携带该羁绊的植物
    private void UpdateAllPlantsWithBond(BondInfo bondInfo, int currentLevel)
    {
        // Scans every active Plantsx in the scene on each call. Only plants whose GetBonds list
        // contains the bond name and that already carry the effect component are updated; no plant
        // is given a new component here.
        var allPlants = FindObjectsOfType<Plantsx>();
        foreach (var plant in allPlants)
        {
            if (plant.GetBonds().Contains(bondInfo.name))
            {
                var component = plant.gameObject.GetComponent(bondInfo.effectType) as IBondEffect;
                if (component != null)
                {
                    component.SetBondLevel(currentLevel);
                    component.ApplyEffect(plant.gameObject);
                }
            }
        }
    }

    // 切换UI显示状态
    public void ToggleUI()
    {
        if (uiPanel != null)
        {
            isUIEnabled = !isUIEnabled;
            uiPanel.SetActive(isUIEnabled);
        }
        else
        {
            Debug.LogWarning("UI Panel is not assigned in Jbuimanager.");
        }
    }

    void Start()
    {
        if (uiPanel != null)
        {
            // The panel starts hidden, so the first ToggleUI call shows it.
            uiPanel.SetActive(false);
            isUIEnabled = false;
        }
    }

    public void ShowBondInfo(string bondCode, int currentLevel)
    {
        // Fills the panel as UpdateUIForBond does but leaves plants untouched, then flips
        // visibility. A call made while the panel is shown hides it, even for a different bond.
        if (bondInfos.TryGetValue(bondCode, out BondInfo info))
        {
            if (uiPanel != null && nameText != null && descriptionText != null && levelText != null && requiredPlantText != null)
            {
                nameText.text = info.name;
                descriptionText.text = info.description;
                levelText.text = "Lv. " + currentLevel;
                requiredPlantText.text = "所需植物: " + info.requiredPlant;

                // 根据情谊名称显示或隐藏addPowerText
                if (addPowerText != null && info.showAddPower)
                {
                    addPowerText.text = "增加的攻击力：" + Zwjc.Instance.GetAddPower();
                    addPowerText.gameObject.SetActive(true);
                }
                else if (addPowerText != null)
                {
                    addPowerText.gameObject.SetActive(false);
                }
            }
            else
            {
                Debug.LogWarning("Some UI elements are not assigned in Jbuimanager.");
            }
            ToggleUI();
        }
        else
        {
            Debug.LogWarning("No information found for bond code: " + bondCode);
        }
    }
}
