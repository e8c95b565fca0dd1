/*
 * Collects points for the gold-light bond and hands out rewards. Update reads the bond level from
 * BondDisplaySystem every frame and turns it into a multiplier, beiShu. Each Zengjia call adds
 * beiShu to the counter. When the counter reaches the count of the current entry in prefabList,
 * that entry's prefab is spawned at spawnPosition, the target moves to the next entry, and
 * OnPrefabCountChanged is raised. The class keeps a single static Instance, and other scripts
 * subscribe to its event.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

/// <summary>
/// One reward step: the counter total needed, and the prefab spawned when that total is reached.
/// </summary>
[Serializable]
public class CountPrefabPair
{
    public int count;
    public GameObject prefab;
}

public class BondJg : MonoBehaviour
{
    public int goldLevel;    
    public Text suoXu;
    public Text dangQian;
    public Text jiangLi;
    public int beiShu = 0;
    public int generatedPrefabCount = 0;

    public List<CountPrefabPair> prefabList = new List<CountPrefabPair>(); // 计数-奖励（实例化了什么登场人物）对列表

    /// <summary>
    /// Running total built up by Zengjia. Nothing in this class ever resets it.
    /// </summary>
    private int counter = 0;
    /// <summary>
    /// Index of the next prefabList entry still to be reached. It only moves forward, one entry per
    /// spawn.
    /// </summary>
    private int currentTargetIndex = 0;

    public Transform spawnPosition; // 指定的实例化位置

    public GameObject objectToToggle; // 需要启用或禁用的对象

    public static BondJg Instance { get; private set; }

    public event Action OnPrefabCountChanged;

    void Start()
    {
        UpdateSuoXuText();
        ToggleObjectBasedOnGoldLevel();
    }

    void Update()
    {
        jiangLi.text = "已获得奖励数：" + generatedPrefabCount.ToString();
        // Polled every frame, so the multiplier follows bond changes without any event.
        goldLevel = BondDisplaySystem.Instance.GetGoldLightBondLevel();
        // Example: gold level 5 fails the 9 and 6 checks and passes the 4 check, so beiShu becomes
        // 2. Any level below 2 gives 0, and then Zengjia adds nothing.
        if (goldLevel >= 9)
        {
            beiShu = 10;
        }
        else if (goldLevel >= 6)
        {
            beiShu = 4;
        }
        else if (goldLevel >= 4)
        {
            beiShu = 2;
        }
        else if (goldLevel >= 2)
        {
            beiShu = 1;
        }
        else
        {
            beiShu = 0;
        }

        ToggleObjectBasedOnGoldLevel();
    }

    void Awake()
    {
        // A second copy destroys itself, so Instance always points to the first one that woke up.
        if (Instance != null && Instance != this)
        {
            Destroy(gameObject);
            return;
        }
        Instance = this;
    }

    public void Zengjia()
    {
        // Example: with beiShu 2 and the counter at 8, one call raises it to 10. If the current
        // target count is 10, a prefab spawns.
        counter += beiShu;
        dangQian.text = counter.ToString();
        CheckAndGeneratePrefab();
    }

    private void CheckAndGeneratePrefab()
    {
        // Only one entry is checked per call. If the counter has already passed the next entry's
        // count as well, that reward waits for a later Zengjia call.
        if (currentTargetIndex < prefabList.Count && counter >= prefabList[currentTargetIndex].count)
        {
            CountPrefabPair currentTarget = prefabList[currentTargetIndex];
            if (currentTarget.prefab != null)
            {
                Instantiate(currentTarget.prefab, spawnPosition.position, spawnPosition.rotation);
                generatedPrefabCount++;
                Debug.Log($"Generated prefab: {currentTarget.prefab.name} at count: {counter}. Total generated: {generatedPrefabCount}");
                currentTargetIndex++;
                UpdateSuoXuText();

                // 触发事件
                OnPrefabCountChanged?.Invoke();
            }
        }
    }

    private void UpdateSuoXuText()
    {
        // Once every entry has been reached, the text shows the completion message instead of a
        // count.
        if (currentTargetIndex < prefabList.Count)
        {
            suoXu.text = prefabList[currentTargetIndex].count.ToString();
        }
        else
        {
            suoXu.text = "目标完成";
        }
    }

    public int GetGeneratedPrefabCount()
    {
        return generatedPrefabCount;
    }

    private void ToggleObjectBasedOnGoldLevel()
    {
        if (objectToToggle != null)
        {
            // Uses the same level-2 limit at which beiShu drops to 0. When called from Start, this
            // sees goldLevel as set in the Inspector, because Update has not yet read it.
            if (goldLevel < 2)
            {
                objectToToggle.SetActive(false);
            }
            else
            {
                objectToToggle.SetActive(true);
            }
        }
    }
}
