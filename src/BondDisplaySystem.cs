/*
 * Keeps a scroll list of bond entries in step with the plants on the board. Placement and removal
 * calls come in through the public hooks and are split into one call per bond of the plant. Each
 * bond's level is the number of distinct plant codes counted for it. displayedBonds and
 * bondSources always share the same keys, so a bond has an entry in both or in neither. The "金钱"
 * bond also drives a separate UI object, which is shown only while that bond has an entry.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BondDisplaySystem : MonoBehaviour
{
    [SerializeField] private RectTransform content; // ScrollView Content
    [SerializeField] private GameObject bondItemPrefab;
    [SerializeField] private GameObject moneyBondUIElement; // 金钱羁绊UI元素引用
    private Dictionary<string, Sprite> bondIcons;
    /// <summary>
    /// One UI item per bond on display. Its level equals the number of plant codes in the matching
    /// bondSources entry.
    /// </summary>
    private Dictionary<string, BondItemUI> displayedBonds = new Dictionary<string, BondItemUI>();
    /// <summary>
    /// For each bond, how many placed plants of each plant code contribute. Example: two plants
    /// with code A and one with code B that share a bond give {A:2, B:1} and level 2.
    /// </summary>
    private Dictionary<string, Dictionary<string, int>> bondSources = new Dictionary<string, Dictionary<string, int>>();
    private bool isMoneyBondDisplayed = false;

    public static BondDisplaySystem Instance { get; private set; }

    void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            // Destroy is deferred to the end of the frame, so the rest of Awake still runs on a
            // duplicate.
            Destroy(gameObject);
        }

        InitializeBondIcons();
        // 初始化时禁用金钱羁绊UI元素
        if (moneyBondUIElement != null)
        {
            moneyBondUIElement.SetActive(false);
        }
    }

    void InitializeBondIcons()
    {
        // Icons load from Resources under Icons/ by bond name. A missing file leaves a null value
        // under its key, so that bond still passes the ContainsKey check in AddOrUpdateBond and
        // BondItemUI.Setup then throws ArgumentNullException.
        bondIcons = new Dictionary<string, Sprite>
        {
            {"射手", LoadSprite("射手")}, {"绿叶", LoadSprite("绿叶")}, {"追踪", LoadSprite("追踪")}, {"肉盾", LoadSprite("肉盾")},
            {"韧皮", LoadSprite("韧皮")}, {"格斗", LoadSprite("格斗")}, {"菌王", LoadSprite("菌王")}, {"投手", LoadSprite("投手")},
            {"尖刺", LoadSprite("尖刺")}, {"玉米", LoadSprite("玉米")}, {"冰霜", LoadSprite("冰霜")}, {"群攻", LoadSprite("群攻")},
            {"护卫", LoadSprite("护卫")}, {"金光", LoadSprite("金光")}, {"辅助", LoadSprite("辅助")},
            {"吞噬", LoadSprite("吞噬")}, { "金钱", LoadSprite("金钱") }
        };
    }

    private Sprite LoadSprite(string spriteName)
    {
        Sprite sprite = Resources.Load<Sprite>("Icons/" + spriteName);
        if (sprite == null)
        {
            Debug.LogError("Failed to load sprite with name '" + spriteName + "'");
        }
        return sprite;
    }

    public void OnPlantPlaced(Plantsx plant, bool isNormalPosition)
    {
        // A placement outside a normal position takes the removal path, so it withdraws the
        // plant's contribution instead of adding one.
        if (isNormalPosition)
        {
            // 处理普通位置的种子
            UpdateBondDisplay(plant, true);
        }
        else
        {
            // 处理特殊位置的种子
            UpdateBondDisplay(plant, false);
        }
    }

    public void OnPlantRemoved(Plantsx plant)
    {
        UpdateBondDisplay(plant, false);
    }

    private void UpdateBondDisplay(Plantsx plant, bool isPlacing)
    {
        string plantCode = plant.GetPlantCode(); // 获取植物的标识
        string[] bonds = plant.GetBonds().ToArray(); // 获取该植物的所有羁绊

        // Each bond the plant lists is handled on its own, so a bond listed twice is counted
        // twice.
        foreach (string bond in bonds)
        {
            if (isPlacing)
            {
                AddOrUpdateBond(bond, plantCode);
            }
            else
            {
                RemoveBondContribution(bond, plantCode);
            }
        }
    }

    private void AddOrUpdateBond(string bond, string plantCode)
    {
        if (displayedBonds.ContainsKey(bond))
        {
            // Another plant with a code already counted only raises that code's count; the level
            // does not change.
            if (bondSources[bond].ContainsKey(plantCode))
            {
                bondSources[bond][plantCode]++;
            }
            else
            {
                // A new plant code raises the level by one.
                displayedBonds[bond].UpdateLevel(1);
                bondSources[bond][plantCode] = 1;

                // 如果加入的羁绊为"金钱"并且之前未显示，则激活金钱羁绊UI元素
                if (bond == "金钱" && !isMoneyBondDisplayed)
                {
                    isMoneyBondDisplayed = true;
                    ActivateMoneyBondUI(true);
                }
            }
        }
        else
        {
            // An unknown bond name gets no UI entry and no source count, so a later removal for it
            // is ignored.
            if (bondIcons == null || !bondIcons.ContainsKey(bond))
            {
                Debug.LogError("Bond icon not found for bond: " + bond);
                return;
            }

            GameObject newBondItem = Instantiate(bondItemPrefab, content);
            BondItemUI bondItemUI = newBondItem.GetComponent<BondItemUI>();

            if (bondItemUI == null)
            {
                Debug.LogError("BondItemUI component is missing on the prefab.");
                Destroy(newBondItem);
                return;
            }

            // A new entry starts at level 1, with this plant code as its only source.
            bondItemUI.Setup(bond, bondIcons[bond], 1);
            displayedBonds[bond] = bondItemUI;
            bondSources[bond] = new Dictionary<string, int> { { plantCode, 1 } };

            // 如果新添加的羁绊是"金钱"，激活金钱羁绊UI元素
            if (bond == "金钱")
            {
                isMoneyBondDisplayed = true;
                ActivateMoneyBondUI(true);
            }
        }
    }


    private void RemoveBondContribution(string bond, string plantCode)
    {
        if (displayedBonds.ContainsKey(bond) && bondSources[bond].ContainsKey(plantCode))
        {
            // Removing one plant of a code lowers that code's count, and the level changes only
            // once no plant of that code remains. Example: {A:2, B:1} loses an A and becomes {A:1,
            // B:1}, so the level stays 2; then it loses B and becomes {A:1}, so the level drops to
            // 1.
            bondSources[bond][plantCode]--;
            if (bondSources[bond][plantCode] <= 0)
            {
                bondSources[bond].Remove(plantCode);
                if (bondSources[bond].Count > 0)
                {
                    displayedBonds[bond].UpdateLevel(-1);
                }
                else
                {
                    // The last source is gone, so the UI item and both map entries are dropped
                    // together, which keeps the two maps' keys in step.
                    Destroy(displayedBonds[bond].gameObject);
                    displayedBonds.Remove(bond);
                    bondSources.Remove(bond);

                    // 如果移除的羁绊是"金钱"，并且金钱羁绊已激活，则禁用金钱羁绊UI元素
                    if (bond == "金钱" && isMoneyBondDisplayed)
                    {
                        isMoneyBondDisplayed = false;
                        ActivateMoneyBondUI(false);
                    }
                }
            }
        }
    }


    public int GetGoldLightBondLevel()
    {
        string goldLightBondName = "金光";
        if (displayedBonds.ContainsKey(goldLightBondName))
        {
            // The level is the count of distinct plant codes on the "金光" bond; with no entry the
            // result is 0.
            return displayedBonds[goldLightBondName].level;
        }
        return 0; // 如果没有找到金光羁绊，则返回0
    }

    private void ActivateMoneyBondUI(bool isActive)
    {
        if (moneyBondUIElement != null)
        {
            moneyBondUIElement.SetActive(isActive);
        }
    }
}
