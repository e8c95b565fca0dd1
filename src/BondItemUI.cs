/*
 * A single row in the bond list that shows a bond's icon, name and level. On every level change it
 * looks up a plant that has the bond and passes bond, level and that plant to the Jbuimanager
 * singleton. Clicking the row's button asks Jbuimanager to show the bond's info. ReapplyAllBonds
 * repeats the effect step for every row in the scene at level 1 or more.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class BondItemUI : MonoBehaviour
{
    public Image icon;
    public Text nameText;
    public Text levelText;
    public Button toggleUIButton;  // 用于启用和禁用UI的按钮
    public string bond;

    public int level;

    private void Awake()
    {
        // 在脚本唤醒时添加按钮点击事件的监听器
        if (toggleUIButton != null)
        {
            toggleUIButton.onClick.AddListener(OnToggleUIButtonClicked);
        }
        else
        {
            Debug.LogWarning("The toggleUIButton is not assigned in the inspector.");
        }
    }

    public void Setup(string bond, Sprite icon, int level)
    {
        this.bond = bond;
        // A null icon or bond throws before the level is stored, and by then bond has already been
        // written to the field.
        this.icon.sprite = icon ?? throw new System.ArgumentNullException(nameof(icon), "Icon cannot be null.");
        this.nameText.text = bond ?? throw new System.ArgumentNullException(nameof(bond), "Bond cannot be null.");
        this.level = level;
        this.levelText.text = $"Lv. {level}";

        // 等级至少为1时应用羁绊效果
        if (level >= 1)
        {
            UpdateUIAndApplyBondEffect();
        }
    }

    public void UpdateLevel(int change)
    {
        // A level pushed below zero is clamped to 0. The effect is still applied at level 0,
        // unlike in ReapplyAllBonds.
        level += change;
        if (level < 0)
        {
            level = 0; // 防止等级降为负值
        }
        levelText.text = $"Lv. {level}";

        UpdateUIAndApplyBondEffect();
    }
    // 处理按钮点击事件
    public void OnToggleUIButtonClicked()
    {
        if (Jbuimanager.Instance != null)
        {
            Jbuimanager.Instance.ShowBondInfo(bond, level);
        }
        else
        {
            Debug.LogWarning("Jbuimanager is not set up as a singleton.");
        }
    }

    private GameObject FindPlantWithBond(string bondCode)
    {
        // Scans every Plantsx in the scene and returns the first whose bond list contains the
        // code; this code does not define which plant comes first.
        Plantsx[] allPlants = UnityEngine.Object.FindObjectsOfType<Plantsx>();
        foreach (Plantsx plant in allPlants)
        {
            if (plant.GetBonds().Contains(bondCode))
            {
                return plant.gameObject;
            }
        }
        return null;
    }

    public void UpdateUIAndApplyBondEffect()
    {
        if (Jbuimanager.Instance != null)
        {
            // 在这里查找拥有此羁绊的植物
            GameObject plantObject = FindPlantWithBond(bond);
            if (plantObject != null)
            {
                // 确保传递了植物对象引用
                Jbuimanager.Instance.UpdateUIForBond(bond, level, plantObject);
            }
            else
            {
                Debug.LogWarning("No plant found with bond: " + bond + " or level is less than 1.");
            }
        }
        else
        {
            Debug.LogWarning("Jbuimanager is not set up as a singleton.");
        }
    }


    // 静态方法，用于重新应用所有羁绊的效果
    public static void ReapplyAllBonds()
    {
        BondItemUI[] allBondItems = UnityEngine.Object.FindObjectsOfType<BondItemUI>();
        foreach (BondItemUI item in allBondItems)
        {
            // Rows at level 0 are skipped.
            if (item.level >= 1)
            {
                item.UpdateUIAndApplyBondEffect();
            }
        }
    }
}
