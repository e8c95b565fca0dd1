/*
 * Lays out random plants and equipment at fixed spawn points and lets the player collect them.
 * LevelPrefabs groups prefabs under a level number, and the pickers look levels up by that number.
 * A refresh destroys every shown item not yet collected and shows activeObject for half a second.
 * It then spawns enlarged plants and equipment with their colliders off on the "Follow" sorting
 * layer. Collecting undoes those changes and moves the items into the collected lists, so later
 * refreshes leave them alone. Luck rises by one on each enable and shifts plant weights toward
 * higher levels.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class LevelPrefabs
{
    public int level;
    public List<GameObject> prefabs = new List<GameObject>();
}

public class RefreshHandler : MonoBehaviour
{
    /// <summary>
    /// Looked up by the level field, not list position; plant levels 1 to 5 and equipment levels 1
    /// to 3 are the ones drawn.
    /// </summary>
    public List<LevelPrefabs> plantLevels;
    public List<LevelPrefabs> equipmentLevels;

    public Transform[] spawnPointsPlants;
    public Transform[] spawnPointsEquipments;

    public GameObject activeObject;
    public GameObject inactiveObject;
    public Button refreshButton;

    public Button collectButton;

    /// <summary>
    /// Items from the latest refresh; a collected item is removed from these lists, so the next
    /// refresh does not destroy it.
    /// </summary>
    private List<GameObject> currentPlants = new List<GameObject>();
    private List<GameObject> currentEquipments = new List<GameObject>();
    private List<GameObject> collectedPlants = new List<GameObject>();
    private List<GameObject> collectedEquipments = new List<GameObject>();  // 用于存储已经回收的装备对象
    /// <summary>
    /// Starts at 0, so the first OnEnable sets it to 1.
    /// </summary>
    private int luckLevel;

    /// <summary>
    /// Sorting order each SpriteRenderer had before SetSortingOrder, read back and removed by
    /// RestoreSortingOrder.
    /// </summary>
    private Dictionary<SpriteRenderer, int> originalSortingOrders = new Dictionary<SpriteRenderer, int>();

    /// <summary>
    /// Each enable raises luck by one, capped at 5, then refreshes for free without a sun check; the
    /// refresh button waits until that refresh is done.
    /// </summary>
    void OnEnable()
    {
        // 增加幸运等级

        SetLuckLevel(luckLevel + 1);
        refreshButton.interactable = false;
        StartCoroutine(RefreshCoroutine(refreshButton));
    }
    void Start()
    {
        // 初始化
        refreshButton.onClick.AddListener(OnRefreshClicked);
        collectButton.onClick.AddListener(OnCollectClicked);  // 添加对收集按钮的监听
    }
    void OnRefreshClicked()
    {
        // Refreshing is refused only at a total of exactly 0; any other total calls Shuaxin and
        // refreshes.
        if (SunValueManager.Instance.totalValue == 0)
        {
            Debug.Log("分数为0，无法刷新！");
            return;
        }
        SunValueManager.Instance.Shuaxin();
        refreshButton.interactable = false;
        StartCoroutine(RefreshCoroutine(refreshButton));
    }
    /// <summary>
    /// The caller disables the button and this re-enables it at the end, so no second refresh
    /// starts during the half-second wait.
    /// </summary>
    IEnumerator RefreshCoroutine(Button refreshButton)
    {
        // 设置active/inactive
        activeObject.SetActive(true);
        inactiveObject.SetActive(false);

        // 删除当前植物和装备，无论是否幸运
        foreach (var item in currentPlants)
        {
            if (!collectedPlants.Contains(item))
            {
                Destroy(item);
            }
        }
        foreach (var item in currentEquipments)
        {
            if (!collectedEquipments.Contains(item))
            {
                Destroy(item);
            }
        }

        currentPlants.Clear();
        currentEquipments.Clear();



        yield return new WaitForSeconds(0.5f);

        // 设置回原来的状态
        activeObject.SetActive(false);
        inactiveObject.SetActive(true);

        // 生成新的随机植物
        foreach (var spawnPoint in spawnPointsPlants)
        {
            // A null pick, such as a level with no prefabs, leaves that spawn point empty.
            GameObject prefab = GetRandomPlantByLuck();
            if (prefab != null)
            {
                GameObject spawnedPlant = Instantiate(prefab, spawnPoint.position, Quaternion.identity);
                // 增加缩放值
                spawnedPlant.transform.localScale *= 1.2f;
                // 禁用预制体上的碰撞器
                spawnedPlant.GetComponent<Collider2D>().enabled = false;  // 暂时禁用碰撞器
                SetSortingOrder(spawnedPlant, "Follow");  // 修改排序
                currentPlants.Add(spawnedPlant);
            }
        }

        // 生成新的随机装备
        foreach (var spawnPoint in spawnPointsEquipments)
        {
            GameObject prefab = GetRandomEquipment();
            if (prefab != null)
            {
                GameObject spawnedEquipment = Instantiate(prefab, spawnPoint.position, Quaternion.identity);
                // 禁用预制体上的碰撞器
                spawnedEquipment.GetComponent<Collider2D>().enabled = false;  // 暂时禁用碰撞器
                SetSortingOrder(spawnedEquipment, "Follow");  // 修改排序
                currentEquipments.Add(spawnedEquipment);
            }
        }

        refreshButton.interactable = true;
    }

    /// <summary>
    /// Every uncollected shown item gets its collider back, plants lose the 1.2 scale, sorting is
    /// restored and the item is recorded as collected. After the RemoveAll calls both current lists
    /// are empty, since each item in them was just added to a collected list.
    /// </summary>
    void OnCollectClicked()
    {
        Debug.Log("Collect button clicked.");  // 调试信息

        foreach (var plant in currentPlants)
        {
            if (!collectedPlants.Contains(plant))
            {
                Collider2D plantCollider = plant.GetComponent<Collider2D>();
                if (plantCollider != null)
                {
                    Debug.Log("Enabling collider for " + plant.name);  // 调试信息
                    plantCollider.enabled = true;
                }
                else
                {
                    Debug.LogWarning(plant.name + " does not have a Collider2D component.");  // 调试信息
                }
                Debug.Log("Restoring original scale for " + plant.name);  // 调试信息
                plant.transform.localScale /= 1.2f;
                RestoreSortingOrder(plant);
                collectedPlants.Add(plant);
            }
        }

        foreach (var equipment in currentEquipments)
        {
            if (!collectedEquipments.Contains(equipment))
            {
                Collider2D equipmentCollider = equipment.GetComponent<Collider2D>();
                if (equipmentCollider != null)
                {
                    Debug.Log("Enabling collider for " + equipment.name);  // 调试信息
                    equipmentCollider.enabled = true;
                }
                else
                {
                    Debug.LogWarning(equipment.name + " does not have a Collider2D component.");  // 调试信息
                }
                RestoreSortingOrder(equipment);
                collectedEquipments.Add(equipment);
            }
        }
        currentPlants.RemoveAll(item => collectedPlants.Contains(item));  // 将已回收的物体从清单中移除
        currentEquipments.RemoveAll(item => collectedEquipments.Contains(item));
    }
    GameObject GetRandomPlantByLuck()
    {
        float random = UnityEngine.Random.Range(0f, 1f);  // 此项需要明确范围为0到1
        float[] probabilities = GetPlantProbabilitiesByLuck(luckLevel);

        for (int i = 0; i < probabilities.Length; i++)
        {
            if (random <= probabilities[i])
            {
                int level = i + 1;
                LevelPrefabs prefabList = plantLevels.Find(x => x.level == level);
                if (prefabList != null && prefabList.prefabs.Count > 0)
                {
                    return prefabList.prefabs[UnityEngine.Random.Range(0, prefabList.prefabs.Count)];
                }
                return null;
            }
            // Subtracting each band walks a cumulative scale: at luck 1 a roll of 0.7 fails 0.55,
            // leaves 0.15, then passes 0.34, giving level 2. A level with weight 0 is reached only
            // by a roll left at exactly 0.
            random -= probabilities[i];
        }
        return null;  // 按理来说，不应该能達到这一行，除非概率的总和不是1
    }

    GameObject GetRandomEquipment()
    {
        float random = UnityEngine.Random.Range(0f, 1f);

        // Shares are 90% level 1, 9.9% level 2 and 0.1% level 3. A missing or empty level gives
        // null instead of another level.
        if (random < 0.90f)
        {
            LevelPrefabs prefabList = equipmentLevels.Find(x => x.level == 1);
            if (prefabList != null && prefabList.prefabs.Count > 0)
            {
                return prefabList.prefabs[UnityEngine.Random.Range(0, prefabList.prefabs.Count)];
            }
        }
        else if (random < 0.999f)  // 0.90 + 0.099 = 0.999
        {
            LevelPrefabs prefabList = equipmentLevels.Find(x => x.level == 2);
            if (prefabList != null && prefabList.prefabs.Count > 0)
            {
                return prefabList.prefabs[UnityEngine.Random.Range(0, prefabList.prefabs.Count)];
            }
        }
        else  // 都不是，则必须是第三等级
        {
            LevelPrefabs prefabList = equipmentLevels.Find(x => x.level == 3);
            if (prefabList != null && prefabList.prefabs.Count > 0)
            {
                return prefabList.prefabs[UnityEngine.Random.Range(0, prefabList.prefabs.Count)];
            }
        }

        return null;  // 按理来说，不应该能达到这一行
    }

    void SetLuckLevel(int level)
    {
        // Luck stays within 1 to 5: the sixth and later enables keep it at 5.
        luckLevel = Mathf.Clamp(level, 1, 5);
    }
    float[] GetPlantProbabilitiesByLuck(int luckLevel)
    {
        // Every row sums to 1; higher luck moves weight toward levels 4 and 5, which get nothing
        // at luck 1 and 2.
        switch (luckLevel)
        {
            case 1: return new float[] { 0.55f, 0.34f, 0.11f, 0f, 0f };  // 按级别返回概率
            case 2: return new float[] { 0.33f, 0.34f, 0.33f, 0f, 0f };
            case 3: return new float[] { 0.11f, 0.22f, 0.45f, 0.22f, 0f };
            case 4: return new float[] { 0.11f, 0.11f, 0.34f, 0.33f, 0.11f };
            case 5: return new float[] { 0.11f, 0.11f, 0.12f, 0.44f, 0.22f };
            default: return new float[] { 0.55f, 0.34f, 0.11f, 0f, 0f };  // 默认情况，同于1级
        }
    }

    private void SetSortingOrder(GameObject obj, string sortingLayerName)
    {
        // Inactive children are included. Only the order is stored per renderer; the layer name is
        // not.
        foreach (var renderer in obj.GetComponentsInChildren<SpriteRenderer>(true))
        {
            // 存储原始排序值
            originalSortingOrders[renderer] = renderer.sortingOrder;
            renderer.sortingLayerName = sortingLayerName;  // 修改排序
            renderer.sortingOrder = 0;  // 设置排序
        }

    }

    private void RestoreSortingOrder(GameObject obj)
    {
        foreach (var renderer in obj.GetComponentsInChildren<SpriteRenderer>(true))
        {
            if (originalSortingOrders.ContainsKey(renderer))
            {
                // The layer becomes "Sun" whatever it was before SetSortingOrder; only the order
                // comes from the stored value, and the entry is then removed.
                renderer.sortingLayerName = "Sun";  // 恢复到原始的排序
                renderer.sortingOrder = originalSortingOrders[renderer];
                originalSortingOrders.Remove(renderer);
            }
        }
    }
}
