/*
 * Runs the board side of a merge-style defence game: plant slots, one-use buy cards, a periodic
 * glow-and-spawn object and a timed zombie wave loop. SuijiCard spends sun, asks the
 * SjplantManager singleton for the first empty slot and a one-star prefab, places the plant, then
 * calls TryUpgradePlants. That scan merges three same-named plants into the next star level
 * through a coroutine, which rescans after each placement so merges can chain. Plantsx keeps each
 * plant's stats, item slots and bonds, and recomputes its attack speed every frame. ZombieSpawner
 * steps through WaveData entries, or repeats the last one without end, and pauses on the shop and
 * end-of-wave UI between waves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;
using UnityEngine.UI;
/// <summary>
/// Per-plant state. Update overwrites attackSpeed every frame from totalattackSpeed, so a speed
/// change has to go through baseSpeed, addSpeed or the chocolate bonus; a direct write to
/// attackSpeed lasts one frame at most.
/// </summary>
public class Plantsx : MonoBehaviour
{
    /// 植物名字
    public string plantname;
    public string plantCode; // 新增字段，用于存储植物代码
    /// <summary>
    /// Bonds in the order they were added. AddBond does not reject duplicates, and GetBonds returns
    /// this same list, so a change made through that result changes the plant.
    /// </summary>
    public List<string> bonds = new List<string>(); // 存储植物的羁绊
    public int health = 100; // 默认生命值
    public int attackPower = 10; // 默认攻击力
    // 基础速度
    public float baseSpeed = 1.0f;

    // 增速累加值
    public float addSpeed;

    // 总速度，上限为 5.0
    public float totalattackSpeed
    {
        // Sums three parts and caps the result at 5. Example: baseSpeed 1, addSpeed 2.5 and a
        // chocolate bonus of 2 give 5.5, which is returned as 5.
        get
        {
            return Mathf.Min(baseSpeed + addSpeed + chocolateAttackSpeedBonus, maxAttackSpeed);
        }
    }
    public float attackSpeed; // 攻击速度
    public float criticalRate = 0.1f; // 暴击率
    public float criticalDamageMultiplier = 2.0f; // 暴击伤害倍率

    /// <summary>
    /// Keyed by slot index, so each slot holds at most one item. The methods in this class match
    /// items by their name, not by reference.
    /// </summary>
    private Dictionary<int, Item> equippedItems = new Dictionary<int, Item>(); // 存储装备的道具
    public int plantIndex; // 植物的索引，用于从图鉴加载
    /// <summary>
    /// EquipItem sets this for the item named "巧克力", and RemoveItem clears it when that item leaves
    /// its slot. It gates growth of the bonus in OnAttackCompleted and, together with the 8-second
    /// window, its decay in Update.
    /// </summary>
    public bool enableAttackSpeedBoost;
    // 定义常量
    private const float attackSpeedIncrementPercentage = 0.05f; // 每次攻击增加5% 的攻击速度
    private const float maxAttackSpeed = 5.0f; // 最大攻击速度

    private PlantAttack plantAttack;
    private bool archerAddedAttackLine; // set when the 射手 bond added the plant's attack line
    /// <summary>
    /// Set in Start and again by every OnAttackCompleted call. Update measures the 8-second idle
    /// window from it.
    /// </summary>
    private float lastAttackTime;
    /// <summary>
    /// Extra speed from the chocolate item. It grows with attacks, decays in Update, and RemoveItem
    /// sets it to zero.
    /// </summary>
    private float chocolateAttackSpeedBonus;

    void Start()
    {
        // Read only once, here. If AddBond or RemoveBond runs before Start, or the object has no
        // PlantAttack, their attack-line and tracking changes are skipped.
        plantAttack = GetComponent<PlantAttack>();
        lastAttackTime = Time.time;
    }


    void Update()
    {
        attackSpeed = totalattackSpeed;
        // Decay runs every frame while the boost is off, or once more than 8 seconds have passed
        // since the last attack. It is applied per frame, not per second, so its speed follows the
        // frame rate.
        if (!enableAttackSpeedBoost || Time.time - lastAttackTime > 8f)
        {
            DecreaseAttackSpeedOverTime();
        }
    }
    private void DecreaseAttackSpeedOverTime()
    {
        if (chocolateAttackSpeedBonus > 0)
        {
            // Each call takes away 10% of what is left. A bonus of 1.0 becomes 0.9, then 0.81, and
            // so on; it shrinks toward zero but never below it.
            float decreaseAmount = chocolateAttackSpeedBonus * 0.1f; // 每次减少 10%
            chocolateAttackSpeedBonus -= decreaseAmount;
            chocolateAttackSpeedBonus = Mathf.Max(chocolateAttackSpeedBonus, 0); // 确保不小于 0
        }
    }

    /// <summary>
    /// Compares by name, so a different Item object with the same name counts as already equipped.
    /// </summary>
    public bool IsItemEquipped(Item item)
    {
        foreach (var equippedItem in equippedItems.Values)
        {
            if (equippedItem.name == item.name)
            {
                return true;
            }
        }
        return false;
    }

    // 装备道具
    public void EquipItem(Item item, int slotIndex)
    {
        // An occupied slot is left as it is and only a warning is logged. The caller must call
        // RemoveItem on that slot before putting a new item there.
        if (!equippedItems.ContainsKey(slotIndex))
        {
            equippedItems[slotIndex] = item;
            // The boost is tied to this exact item name. Equipping it lets OnAttackCompleted build
            // up the bonus.
            if (item.name == "巧克力")
            {
                enableAttackSpeedBoost = true;
            }
        }
        else
        {
            Debug.LogWarning($"Slot {slotIndex} is already occupied.");
        }
    }

    // 移除道具
    public void RemoveItem(int slotIndex)
    {
        // Removing the chocolate item also drops the bonus it built up. From the next Update on,
        // the speed is base plus added speed again.
        if (equippedItems.ContainsKey(slotIndex))
        {
            if (equippedItems[slotIndex].name == "巧克力")
            {
                enableAttackSpeedBoost = false;
                chocolateAttackSpeedBonus = 0f; // 重置巧克力增速值
            }
            equippedItems.Remove(slotIndex);
        }
        else
        {
            Debug.LogWarning($"No item found in slot {slotIndex}.");
        }
    }

    // 获取装备的道具
    public List<Item> GetEquippedItems()
    {
        // Builds a new list, so adding entries to the result or removing them leaves the slots
        // unchanged.
        return new List<Item>(equippedItems.Values);
    }

    public void OnPlantDestroyed()
    {

        DragAndDropSystem.OnPlantDestroyed(this, false);


    }
    /// <summary>
    /// Any destruction of the plant object is reported through OnPlantDestroyed with the same
    /// arguments.
    /// </summary>
    void OnDestroy()
    {
        OnPlantDestroyed();
    }

    /// <summary>
    /// The name is stored before the effect is applied, so it stays in the list even when
    /// ApplyBondEffect fails to add the component.
    /// </summary>
    public void AddBond(string bond)
    {
        bonds.Add(bond);

        ApplyBondEffect(bond);
        Debug.Log("Added bond: " + bond);
    }

    private void ApplyBondEffect(string bond)
    {
        // Jbuimanager supplies the effect's component type. If the plant already has a component
        // of that type, it is reused and no second one is added.
        BondInfo bondInfo = Jbuimanager.Instance.GetBondInfo(bond);
        if (bondInfo.effectType != null)
        {
            // 先尝试获取组件，如果不存在则添加
            var bondEffect = GetComponent(bondInfo.effectType) as IBondEffect;
            if (bondEffect == null)
            {
                bondEffect = gameObject.AddComponent(bondInfo.effectType) as IBondEffect;
                if (bondEffect == null)
                {
                    Debug.LogError($"Failed to add component of type {bondInfo.effectType.Name} to plant: {gameObject.name}");
                    return;
                }
                else
                {
                    Debug.Log($"Successfully added component of type {bondInfo.effectType.Name} to plant: {gameObject.name}");
                }
            }

            // Each call sets the level back to 1 and applies the effect again, even when the
            // component was already there.
            bondEffect.SetBondLevel(1); // 初始等级为 1
            bondEffect.ApplyEffect(gameObject);
        }
        else
        {
            Debug.LogWarning($"No effect type defined for bond: {bond}");
        }
        if (plantAttack != null)
        {

            // The 追踪 bond switches PlantAttack to circular tracking and turns off the arc flag.
            if (bond == "追踪")
            {
                plantAttack.circularTracking = true;
                plantAttack.useProjectileArc = false; // 重置抛物线标志               
            }
            if (bond == "射手")
            {
                plantAttack.lineLength = 13f;
                // A line is added only when the plant has none. archerAddedAttackLine records this
                // so that RemoveBond takes away only a line this bond created.
                if (plantAttack.attackLines.Count == 0)
                {
                    plantAttack.AddAttackLine(0);
                    archerAddedAttackLine = true;
                }
            }
        }
    }
    public void RemoveBond(string bond)
    {
        // List.Remove takes out only the first matching entry. A bond that was added twice stays
        // in the list once.
        if (bonds.Contains(bond))
        {
            bonds.Remove(bond);
            if (bond == "追踪" && plantAttack != null)
            {
                plantAttack.circularTracking = false; // 重置圆形轨道标志
            }
            if (bond == "射手" && plantAttack != null)
            {
                // Only the line the bond added goes; a line the plant had of its own stays.
                if (archerAddedAttackLine) plantAttack.attackLines.RemoveAt(0);
                archerAddedAttackLine = false;

                // Runs whether or not a line was removed, undoing the length of 13 that
                // ApplyBondEffect set.
                plantAttack.ResetAttackLineLength();

            }
            BondInfo bondInfo = Jbuimanager.Instance.GetBondInfo(bond);
            if (bondInfo.effectType != null)
            {
                // Destroys the effect component whose type the bond maps to. Unity removes it at
                // the end of the current frame, not at once.
                Destroy(GetComponent(bondInfo.effectType));
            }
        }
    }

    public List<string> GetBonds()
    {
        return bonds;
    }

    public string GetPlantCode()
    {
        return plantCode; // 返回存储的植物代码
    }


    // 在攻击完成后调用此方法
    public void OnAttackCompleted()
    {
        lastAttackTime = Time.time;
        // The increment is 5% of the speed last computed in Update. Example: attackSpeed 2.0 adds
        // 0.1, so the next frame's total is 2.1. Once attackSpeed reaches the cap of 5, the bonus
        // stops growing.
        if (enableAttackSpeedBoost && attackSpeed < maxAttackSpeed)
        {
            // 计算巧克力增速加成
            float speedIncrement = attackSpeed * attackSpeedIncrementPercentage;
            chocolateAttackSpeedBonus += speedIncrement;

            // 更新攻击速度
            attackSpeed = Mathf.Min(attackSpeed, maxAttackSpeed);
        }
    }
}
/// <summary>
/// Singleton that owns the plant slots and the one-, two- and three-star prefab lists. It finds
/// empty slots for new plants and merges groups of three same-named plants into the next star
/// level.
/// </summary>
public class SjplantManager : MonoBehaviour
{
    // 单例实例
    public static SjplantManager Instance { get; private set; }
    // 植物位置数组，可以在Unity编辑器中直接赋值
    [SerializeField]
    public Transform[] plantPositions;
    public Transform[] PlantPositions => plantPositions; // 公开属性

    // 预制体列表，可以在Unity编辑器中直接赋值
    [SerializeField]
    private List<GameObject> oneStarPlantPrefabs;
    /// <summary>
    /// All three star lists are indexed by the same plantIndex, so one plant's prefabs must sit at
    /// the same position in each list.
    /// </summary>
    [SerializeField]
    private List<GameObject> twoStarPlantPrefabs;
    [SerializeField]
    private List<GameObject> threeStarPlantPrefabs;

    // 属性，提供对预制体列表的访问
    public List<GameObject> OneStarPlantPrefabs => oneStarPlantPrefabs;
    public List<GameObject> TwoStarPlantPrefabs => twoStarPlantPrefabs;
    public List<GameObject> ThreeStarPlantPrefabs => threeStarPlantPrefabs;

    // Plants already taken by a running merge; a later scan leaves them out.
    private readonly HashSet<Plantsx> mergingPlants = new HashSet<Plantsx>();

    // 初始化单例
    void Awake()
    {
        // 检查是否已经存在单例实例
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            // A second manager destroys its whole GameObject, so Instance keeps pointing at the
            // first one that woke.
            Destroy(gameObject);
        }
    }

    // 获取下一个可用的位置
    public Transform GetNextAvailablePosition()
    {
        // 遍历植物位置数组
        foreach (Transform position in plantPositions)
        {
            // 如果该位置为空，则返回该位置
            if (position.childCount == 0)
            {
                // A slot counts as empty when its transform has no children. Slots are tried in
                // array order, so the empty slot with the lowest index wins; null means the board
                // is full.
                return position;
            }
        }
        // 如果没有可用的位置，则返回null
        return null;
    }

    // 尝试升级植物
    public void TryUpgradePlants()
    {
        // 使用字典来按植物名称分组
        Dictionary<string, List<Plantsx>> plantGroups = new Dictionary<string, List<Plantsx>>();

        // 遍历所有植物位置
        foreach (Transform position in plantPositions)
        {
            // 获取当前位置上的植物组件
            Plantsx plant = position.GetComponentInChildren<Plantsx>();
            // Plants already handed to a running merge are skipped, so a rescan during that
            // merge's delays cannot group them again.
            if (plant != null && !mergingPlants.Contains(plant))
            {
                // 以植物名称分类
                string plantName = plant.plantname;
                if (!plantGroups.ContainsKey(plantName))
                {
                    plantGroups[plantName] = new List<Plantsx>();
                }
                plantGroups[plantName].Add(plant);
            }
        }

        // 检查每个分组，如果某个植物名称有至少3个相同的植物，则进行升级处理
        foreach (var group in plantGroups)
        {
            // Every name group with three or more plants starts its own upgrade coroutine during
            // this one pass; three of them merge, and a fourth waits for a later scan.
            if (group.Value.Count >= 3)
            {
                // The first three found in slot order are taken.
                var three = group.Value.GetRange(0, 3);
                // They are marked before the coroutine starts, because its delays leave room for
                // other TryUpgradePlants calls in the meantime.
                mergingPlants.UnionWith(three);
                StartCoroutine(UpgradePlantsWithDelay(group.Key, three));
            }
        }
    }
    private IEnumerator UpgradePlantsWithDelay(string plantName, List<Plantsx> plantsToDestroy)
    {
        // The prefab index for the merged plant is taken from the first of the three only.
        int index = plantsToDestroy[0].plantIndex;
        int currentLevel = GetStarLevel(plantName);
        GameObject newPrefab;
        // Level 1 merges into a two-star prefab and level 2 into a three-star one. Level 3, and
        // names with no recognised tag (level 0), end the coroutine before anything is destroyed.
        switch (currentLevel)
        {
            case 1:
                newPrefab = GetTwoStarPlantPrefab(index);
                break;
            case 2:
                newPrefab = GetThreeStarPlantPrefab(index);
                break;
            default:
                yield break;
        }

        // The prefab is checked before the old plants go, so a missing prefab loses none of them.
        if (newPrefab == null)
        {
            Debug.LogError($"未能获取星级为{currentLevel}，索引为{index}的预制体。");
            yield break; // 返回，不再继续后续步骤
        }

        // 销毁旧植物
        foreach (var plant in plantsToDestroy)
        {
            // Each old plant is removed 0.1 s after the one before it. Three plants take 0.3 s,
            // and the new one appears 0.1 s after that.
            yield return new WaitForSeconds(0.1f); // 延迟0.1秒，模拟消融动画

            if (PlantingSystem.Instance != null)
            {
                // 调用消融方法或直接销毁植物
                PlantingSystem.Instance.DestroyPlantWithShadow(plant.gameObject);
            }
            else
            {
                Debug.LogError("PlantingSystem 实例未初始化。");
            }
        }

        // 延迟0.1秒
        yield return new WaitForSeconds(0.1f);

        // 寻找可用位置并创建新植物
        Transform availablePosition = GetNextAvailablePosition();
        if (availablePosition != null)
        {
            // Replaces everything after the last underscore with the new level, so "X_1" at level
            // 1 becomes "X_2". GetStarLevel returns 1 or 2 only for names that contain an
            // underscore, so LastIndexOf cannot give -1 here.
            string newName = $"{plantName.Substring(0, plantName.LastIndexOf('_'))}_{currentLevel + 1}";
            GameObject newPlant = Instantiate(newPrefab, availablePosition.position, availablePosition.rotation, availablePosition);
            Plantsx newPlantScript = newPlant.GetComponent<Plantsx>();
            if (newPlantScript != null)
            {
                // The name is set on the new instance so that GetStarLevel and the next grouping
                // see the new level, whatever name the prefab itself carries.
                newPlantScript.plantname = newName;
            }

            if (PlantingSystem.Instance != null)
            {
                PlantingSystem.Instance.PlayEffectsOnPlantGeneration(availablePosition);
            }

            // 只有在植物星级小于3时才再次尝试升级
            if (currentLevel < 3)
            {
                // currentLevel can only be 1 or 2 at this point, so the rescan runs after every
                // placed merge. This lets a fresh two-star plant join two others and form a
                // three-star merge.
                TryUpgradePlants();
            }
        }
        else
        {
            Debug.LogError("没有可用的位置来放置新的植物。");
        }
    }

    // 获取植物的星级
    private int GetStarLevel(string plantName)
    {
        // Plain substring tests in this order, so the first tag found wins. "A_1" gives 1 and
        // "B_2" gives 2, but any name containing "_1" anywhere gives 1, even if it also contains
        // "_2".
        if (plantName.Contains("_1")) return 1;
        if (plantName.Contains("_2")) return 2;
        if (plantName.Contains("_3")) return 3;
        return 0; // 默认返回0
    }




    // 获取一星植物预制体
    public GameObject GetOneStarPlantPrefab(int index)
    {
        // An index outside the list logs an error and returns null. Callers in this file treat
        // null as "nothing to place".
        if (index >= 0 && index < oneStarPlantPrefabs.Count)
        {
            return oneStarPlantPrefabs[index];
        }
        else
        {
            Debug.LogError($"一星植物预制体列表中无效的索引: {index}");
            return null;
        }
    }

    // 获取二星植物预制体
    public GameObject GetTwoStarPlantPrefab(int index)
    {
        if (index >= 0 && index < twoStarPlantPrefabs.Count)
        {
            return twoStarPlantPrefabs[index];
        }
        else
        {
            Debug.LogError($"二星植物预制体列表中无效的索引: {index}");
            return null;
        }
    }


    // 获取三星植物预制体
    public GameObject GetThreeStarPlantPrefab(int index)
    {
        if (index >= 0 && index < threeStarPlantPrefabs.Count)
        {
            return threeStarPlantPrefabs[index];
        }
        else
        {
            Debug.LogError($"三星植物预制体列表中无效的索引: {index}");
            return null;
        }
    }

    /// <summary>
    /// Only logs a fixed message; it reads no state.
    /// </summary>
    public void PrintWaitingList()
    {
        Debug.Log("当前没有等待升级的植物。");
    }
}
/// <summary>
/// One-use buy card. It greys out while sun is short. On a click with enough sun and a free slot,
/// it places the one-star plant for plantIndex, spends needSun, starts a merge scan and destroys
/// itself.
/// </summary>
public class SuijiCard : MonoBehaviour
{
    public AudioClip baZe;
    public enum SjCardState
    {
        WaitingSun,
        Ready
    }
    // 新增字段，用于设置需要的阳光数量

    [SerializeField] private int needSun = 6;
    [SerializeField] private SjCardState sjcardState;

    [SerializeField] private GameObject ui_cardGray;
    [SerializeField] public int plantIndex; // 植物的索引，用于从图鉴加载
    private SunValueManager sunValueManager;
    private SjplantManager plantManager;
    private AudioManager audioManager;

    void Start()
    {
        audioManager = AudioManager.Instance;
        sunValueManager = SunValueManager.Instance;
        if (sunValueManager == null)
        {
            Debug.LogError("SunValueManager 实例未初始化。");
        }

        plantManager = SjplantManager.Instance;
        if (plantManager == null)
        {
            Debug.LogError("SjplantManager 实例未初始化。");
        }

        UpdateCardState();
    }

    /// <summary>
    /// The state is updated before the click test, so a click in this frame acts on this frame's
    /// sun total.
    /// </summary>
    void Update()
    {
        UpdateCardState();
        CheckForMouseClick();
    }

    private void UpdateCardState()
    {
        if (sunValueManager != null)
        {
            switch (sjcardState)
            {
                case SjCardState.WaitingSun:
                    WaitingSunUpdate();
                    break;
                case SjCardState.Ready:
                    ReadySunUpdate();
                    break;
            }
        }
    }

    // 通过Collider2D检测鼠标点击
    private void CheckForMouseClick()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Every card tests each left click on its own against its collider's bounds. The
            // point's z is set to the card's z so that depth cannot put it outside the bounds;
            // only x and y decide a hit.
            Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosition.z = transform.position.z; // 保持Z轴一致

            Collider2D collider = GetComponent<Collider2D>();
            if (collider != null)
            {
                if (collider.bounds.Contains(mousePosition))
                {
                    OnMouseDownLogic();
                }
            }
            else
            {
                Debug.LogError("没有找到Collider2D组件，请确保卡片上已添加Collider2D组件。");
            }
        }
    }

    private void WaitingSunUpdate()
    {
        // The two states use opposite tests. With needSun 6, a total of 6 makes the card Ready,
        // and a later total of 5 sends it back to WaitingSun.
        if (needSun <= sunValueManager.totalValue)
        {
            TransitionToReady();
        }
    }

    private void ReadySunUpdate()
    {
        if (needSun > sunValueManager.totalValue)
        {
            TransitionToWaitingSun();
        }
    }

    private void TransitionToWaitingSun()
    {
        sjcardState = SjCardState.WaitingSun;
        // The grey overlay is shown only while the card is waiting for sun.
        ui_cardGray.SetActive(true);
    }

    private void TransitionToReady()
    {
        sjcardState = SjCardState.Ready;
        ui_cardGray.SetActive(false);
    }

    private void OnMouseDownLogic()
    {
        // Both the state and the current sun total must allow the purchase. Otherwise only the
        // failure sound plays.
        if (sjcardState == SjCardState.Ready && needSun <= sunValueManager.totalValue)
        {
            Transform availablePosition = plantManager.GetNextAvailablePosition();
            if (availablePosition == null)
            {
                // When the board is full, the card and the sun are both kept.
                audioManager.PlaySound(baZe, 1f);

                Debug.LogError("没有可用的位置来放置新的植物。");
                return;
            }

            GameObject plantPrefab = plantManager.GetOneStarPlantPrefab(plantIndex);

            if (plantPrefab != null)
            {
                GameObject newPlant = Instantiate(plantPrefab, availablePosition.position, availablePosition.rotation, availablePosition);

                // 消耗阳光
                sunValueManager.totalValue -= needSun;
                // Sun is spent only after the plant instance exists. With a missing prefab,
                // nothing is spent and the card stays.
                sunValueManager.SetScore(sunValueManager.totalValue);

                // The new plant is already a child of its slot, so this scan can count it toward a
                // merge at once.
                plantManager.TryUpgradePlants(); // 尝试升级植物
                if (PlantingSystem.Instance != null)
                {
                    PlantingSystem.Instance.PlayEffectsOnPlantGeneration(availablePosition);
                }
                else
                {
                    Debug.LogError("PlantingSystem 实例未初始化。");
                }

                // 消耗卡片
                Destroy(gameObject);
            }
            else
            {
                Debug.LogError("植物预制体为空，无法生成植物！索引：" + plantIndex);
            }
        }
        else
        {
            audioManager.PlaySound(baZe, 1f);

        }
    }
    public void ConsumePlant(GameObject plant)
    {
        // Hands the plant to PlantingSystem for removal. Without that instance it only logs an
        // error and the plant stays.
        if (PlantingSystem.Instance != null)
        {
            // 调用消融方法或直接销毁植物
            PlantingSystem.Instance.DestroyPlantWithShadow(plant);


        }
        else
        {
            Debug.LogError("PlantingSystem 实例未初始化。");
        }
    }
}
/// <summary>
/// Every spawnInterval, tints its child renderers toward a highlight colour, spawns sunlightPrefab
/// at each spawn position at the peak of the tint, then fades back.
/// </summary>
public class SunflowerScript : MonoBehaviour
{
    public GameObject sunlightPrefab; // Prefab for the sunlight
    public Transform[] spawnPositions; // Array of spawn positions

    public float initialDelay = 1f; // Initial delay before starting to spawn sunlight
    public float spawnInterval = 1f; // Interval between each sunlight spawn

    public Color highlightColor = Color.yellow; // Color to highlight the child elements
    public float highlightMultiplier = 1.2f; // Multiplier to control the brightness of the highlight color
    public float fadeInDuration = 1f; // Duration of the fade-in effect
    public float fadeOutDuration = 1f; // Duration of the fade-out effect

    // Recorded once, before the first highlight, so an overlapping cycle never takes a tint for an
    // original colour.
    private readonly Dictionary<Renderer, Color> originalColors = new Dictionary<Renderer, Color>();

    /// <summary>
    /// InvokeRepeating finds StartSpawnSequence by its name as a string, so renaming that method
    /// without changing the string stops the cycle.
    /// </summary>
    void Start()
    {
        // A new highlight cycle starts every interval. If a fade-in plus fade-out takes longer
        // than the interval, cycles overlap; the last to end restores the original colours.
        InvokeRepeating("StartSpawnSequence", initialDelay, spawnInterval);
    }

    void StartSpawnSequence()
    {
        StartCoroutine(SpawnSunlightWithHighlight());
    }

    IEnumerator SpawnSunlightWithHighlight()
    {
        // Get all child renderers and store their original colors
        Renderer[] renderers = GetComponentsInChildren<Renderer>();

        foreach (Renderer renderer in renderers)
        {
            // A renderer's colour is recorded the first time it is seen. Renderers added as
            // children later are picked up on a later cycle.
            if (renderer != null && !originalColors.ContainsKey(renderer))
            {
                // Reading renderer.material gives the renderer its own material instance, so the
                // tint does not spread to other objects that share the material.
                originalColors[renderer] = renderer.material.color;
            }
        }

        // Fade in the highlight color
        float elapsedTime = 0f;
        while (elapsedTime < fadeInDuration)
        {
            foreach (var kvp in originalColors)
            {
                if (kvp.Key != null)
                {
                    // t is elapsed / fadeInDuration; with a duration of 1 and 0.25 s elapsed, the
                    // colour is a quarter of the way there. Time is added after the yield, so the
                    // first frame uses t = 0. The multiplier scales all four channels, alpha
                    // included.
                    Color newColor = Color.Lerp(kvp.Value, highlightColor * highlightMultiplier, elapsedTime / fadeInDuration);
                    kvp.Key.material.color = newColor;
                }
            }
            yield return null;
            elapsedTime += Time.deltaTime;
        }

        // Spawn all sunlight prefabs immediately
        foreach (Transform spawnPosition in spawnPositions)
        {
            // All spawns happen in the same frame, once the fade-in loop ends. The instances get
            // no parent.
            Instantiate(sunlightPrefab, spawnPosition.position, spawnPosition.rotation);
        }

        // Fade out the highlight color
        elapsedTime = 0f;
        while (elapsedTime < fadeOutDuration)
        {
            foreach (var kvp in originalColors)
            {
                if (kvp.Key != null)
                {
                    Color originalColor = kvp.Value;
                    // The same blend run backwards, from the highlight to the recorded colour.
                    Color newColor = Color.Lerp(highlightColor * highlightMultiplier, originalColor, elapsedTime / fadeOutDuration);
                    kvp.Key.material.color = newColor;
                }
            }
            yield return null;
            elapsedTime += Time.deltaTime;
        }

        // Ensure the colors are reset to their original values
        foreach (var kvp in originalColors)
        {
            if (kvp.Key != null)
            {
                // The loop can stop short of t = 1, so the recorded colours are written back
                // exactly.
                kvp.Key.material.color = kvp.Value;
            }
        }
    }
}
/// <summary>
/// Runs the zombie waves. It spawns each wave's prefabs at random child spawn points, ends a wave
/// when everything has spawned and died or when its time runs out, and pauses for the shop or the
/// end-of-wave UI before moving on.
/// </summary>
public class ZombieSpawner : MonoBehaviour
{
    public List<Transform> spawnPoints; // 存储生成点
    public List<WaveData> waves; // 多个波次的数据

    private int currentWaveIndex = 0;
    private bool generationCompleted;
    public Text waveNumberText; // UI文本，显示当前波次数
    public GameObject endOfWaveUI; // UI面板，显示波次结束的按钮
    private List<GameObject> spawnedPrefabs = new List<GameObject>();

    public GameObject waveStartHint; // 提示UI
    public Canvas canvas; // 引用Canvas
    public GameObject tacoPrefab; // tacoUI的预制体
    public GameObject shopUI; // 商店UI
    public Transform uiParent; // UI的父物体，用于生成taco在不同位置

    private bool isShopOpen = false;
    private int currentWaveOrderOffset = 0;
    private GameObject tacoInstance;
    private bool shouldPauseWave = false;

    private float zombieHealthMultiplier = 1f;
    public bool isEndless;

    /// <summary>
    /// Missing references are only logged. The spawn point list is rebuilt from this object's
    /// children, replacing whatever the inspector held, and the first wave starts 10 seconds later.
    /// </summary>
    void Start()
    {
        if (waveNumberText == null)
        {
            Debug.LogError("waveNumberText is not assigned in the inspector.");
        }

        if (endOfWaveUI == null)
        {
            Debug.LogError("endOfWaveUI is not assigned in the inspector.");
        }

        if (waveStartHint == null)
        {
            Debug.LogError("waveStartHint is not assigned in the inspector.");
        }

        if (canvas == null)
        {
            Debug.LogError("canvas is not assigned in the inspector.");
        }

        // 初始化生成点
        spawnPoints = new List<Transform>();

        // 获取所有子对象的Transform，每个子对象是一个生成点
        for (int i = 0; i < transform.childCount; i++)
        {
            spawnPoints.Add(transform.GetChild(i));
        }

        // 延迟开始第一个波次
        StartCoroutine(DelayBeforeFirstWave(10));
    }

    IEnumerator DelayBeforeFirstWave(float delay)
    {
        yield return new WaitForSeconds(delay);
        StartCoroutine(SpawnWave());
    }

    /// <summary>
    /// Loops until the configured waves run out. In endless mode it never leaves the loop.
    /// </summary>
    IEnumerator SpawnWave()
    {
        // 使用一个变量来追踪无尽模式的波次
        int endlessCounter = 1;

        // 检查当前波次索引是否小于波次列表的总数，或者是否允许无限波次
        while (currentWaveIndex < waves.Count || isEndless)
        {

            WaveData currentWave;
            // Past the end of the list, each endless wave copies the last wave's settings.
            // prefabsToSpawn is the same list object, not a copy. Endless waves are named "无尽-1",
            // "无尽-2" and so on.
            if (currentWaveIndex < waves.Count)
            {
                // 如果当前波次还在列表中，获取当前波次数据
                currentWave = waves[currentWaveIndex];
            }
            else
            {
                // 无尽模式, 创建一个新的波次配置，复制最后一个波次的数据
                currentWave = new WaveData
                {
                    prefabsToSpawn = waves[waves.Count - 1].prefabsToSpawn,
                    spawnInterval = waves[waves.Count - 1].spawnInterval,
                    waveDuration = waves[waves.Count - 1].waveDuration,
                    waveName = "无尽-" + endlessCounter++,
                    hintDuration = waves[waves.Count - 1].hintDuration,
                    showEndOfWaveUI = waves[waves.Count - 1].showEndOfWaveUI
                };
            }

            waveNumberText.text = "阶段: " + currentWave.waveName; // 加载当前波次的UI
            if (waveStartHint != null)
            {
                Text hintText = waveStartHint.GetComponentInChildren<Text>(true);
                if (hintText != null)
                {
                    hintText.text = currentWave.waveName; // 设置提示文本内容为波次名称
                }
                waveStartHint.SetActive(true); // 显示提示UI
                // The hint stays visible for hintDuration seconds before any spawning starts.
                yield return new WaitForSeconds(currentWave.hintDuration); // 使用波次中定义的持续时间
                waveStartHint.SetActive(false); // 隐藏提示UI
            }

            // 生成当前波次的所有预制体
            spawnedPrefabs.Clear();
            // The list is cleared just before this, so the completion check counts only this
            // wave's objects.
            generationCompleted = false;
            Coroutine spawning = StartCoroutine(SpawnPrefabs(currentWave));

            // 等待当前波次的持续时间结束，并检查所有生成的预制体是否已被销毁
            bool waveCompleted = false;
            float elapsedTime = 0f;

            while (!waveCompleted)
            {
                // A wave ends early only after generation has finished and every spawned object is
                // gone; otherwise its duration ends it. Example: waveDuration 30 with five spawns
                // 2 s apart finishes spawning at about 10 s; if all die by 18 s, the wave ends at
                // 18 s.
                if (generationCompleted && spawnedPrefabs.Count == 0)
                {
                    waveCompleted = true;
                }
                else
                {
                    elapsedTime += Time.deltaTime;
                    if (elapsedTime >= currentWave.waveDuration)
                    {
                        waveCompleted = true;
                    }
                    yield return null;
                }
            }
            // A wave ended by its duration spawns no more, so it cannot add to or end the next one.
            StopCoroutine(spawning);

            // The loop above only exits with waveCompleted set to true, so this block runs for
            // every wave.
            if (waveCompleted)
            {
                // 检查波次名称是否以 "-4" 结尾，确保只有小波次的最后一波会暂停
                if (currentWave.waveName.EndsWith("-4"))
                {
                    shouldPauseWave = true; // 设置标志以暂停波次
                    SpawnTaco(); // 生成taco UI
                    // A wave whose name ends in "-4" waits here until OnShopUIClosed clears
                    // shouldPauseWave.
                    while (shouldPauseWave)
                    {
                        yield return null;
                    }
                }


                // 如果当前波次配置中设置为显示波次结束UI，则显示波次结束UI
                if (currentWave.showEndOfWaveUI)
                {
                    endOfWaveUI.SetActive(true);
                    EnhancementManager.Instance.OnUIActive(true);
                    // Waits until the end-of-wave UI is hidden from somewhere outside this class.
                    while (endOfWaveUI.activeInHierarchy)
                    {
                        yield return null;
                    }
                }
                else
                {
                    // 如果不显示波次结束UI，等待1秒
                    yield return new WaitForSeconds(1f);
                }

                // 增加当前波次索引
                currentWaveIndex++;
            }

        }
        Debug.Log("All waves completed!"); // 当所有波次完成时打印消息
    }




    IEnumerator SpawnPrefabs(WaveData wave)
    {
        foreach (WaveData.WavePrefab prefabData in wave.prefabsToSpawn)
        {
            for (int i = 0; i < prefabData.count; i++)
            {
                yield return new WaitForSeconds(wave.spawnInterval); // 按波次的生成间隔等待

                // 随机选择一个生成点
                Transform spawnPoint = spawnPoints[UnityEngine.Random.Range(0, spawnPoints.Count)];
                // The wait comes before each spawn, so a wave's first zombie appears one
                // spawnInterval after spawning begins; an entry with count 0 spawns nothing. The
                // sorting offset is currentWaveIndex × 20 plus a running offset that grows by 100
                // per spawn and is never reset. Example: wave index 2 with 300 already added gives
                // 340.
                GameObject spawnedPrefab = Instantiate(prefabData.prefab, spawnPoint.position, spawnPoint.rotation, spawnPoint);

                // 设置Sorting Layer和Order in Layer
                SetSortingLayerAndOrder(spawnPoint, spawnedPrefab, currentWaveIndex * 20 + currentWaveOrderOffset);
                // 将生成的预制体添加到列表中
                spawnedPrefabs.Add(spawnedPrefab);

                ZombieHealth zombieHealth = spawnedPrefab.GetComponent<ZombieHealth>();
                // Only endless waves past the configured list get scaled health. Example: after
                // two fully spawned endless waves the multiplier is 1.44, so an initialHealth of
                // 100 becomes 144.
                if (zombieHealth != null && isEndless && currentWaveIndex >= waves.Count)
                {
                    int increasedHealth = Mathf.RoundToInt(zombieHealth.initialHealth * zombieHealthMultiplier);
                    zombieHealth.initialHealth = increasedHealth;
                }

                // 订阅生成预制体的销毁事件
                Destroyable destroyable = spawnedPrefab.GetComponent<Destroyable>();
                if (destroyable != null)
                {
                    // The lambda keeps a reference to this instance, so its destruction removes
                    // exactly this entry from the wave's list.
                    destroyable.OnDestroyed += () => OnPrefabDestroyed(spawnedPrefab);
                }

                // 根据生成点名称设置动画速度和僵尸行数
                Zombie zombieScript = spawnedPrefab.GetComponent<Zombie>();
                if (zombieScript != null)
                {
                    int rowNumber = GetRowNumberFromSpawnPointName(spawnPoint.name);
                    zombieScript.pos_row = rowNumber; // 设置僵尸行数
                    Debug.Log($"Zombie spawned at row: {zombieScript.pos_row}");
                    Animator animator = spawnedPrefab.GetComponent<Animator>();
                    if (animator != null)
                    {
                        // Each zombie gets its own animation speed, drawn at random between 1.5
                        // and 2.0.
                        float animationSpeed = UnityEngine.Random.Range(1.5f, 2.0f); // 随机设置动画速度范围
                        animator.speed = animationSpeed;
                        Debug.Log($"Zombie animation speed set to: {animationSpeed}");
                    }
                }

                // 更新下一个生成的预制体的图层顺序
                currentWaveOrderOffset += 100; // 增加偏移量，使下一个预制体在本波次内更靠上
            }
        }
        // Reached only when SpawnWave did not stop this coroutine first, that is, when the wave
        // was not ended by its duration.
        generationCompleted = true;
        if (isEndless && currentWaveIndex >= waves.Count)
        {
            // The multiplier grows only after an endless wave has spawned everything, so the first
            // endless wave uses 1.0.
            zombieHealthMultiplier *= 1.2f; // 每一完整的无尽波后，每个僵尸的生命值增加20%
        }
    }


    /// <summary>
    /// Parses the text after the first three characters, so "row3" gives 3. A name of exactly three
    /// characters leaves an empty string, which fails to parse, logs an error and returns -1.
    /// </summary>
    int GetRowNumberFromSpawnPointName(string spawnPointName)
    {
        // 生成点的名字为 "row1", "row2",... 格式
        // 这里提取数字部分并转换为int

        // 使用Substring从下标3开始截取直到字符串末尾
        if (int.TryParse(spawnPointName.Substring(3), out int rowNumber))
        {
            return rowNumber;
        }
        else
        {
            Debug.LogError("Invalid spawn point name format: " + spawnPointName);
            return -1;
        }
    }
    void SetSortingLayerAndOrder(Transform spawnPoint, GameObject prefab, int orderOffset)
    {
        SpriteRenderer spawnSpriteRenderer = spawnPoint.GetComponent<SpriteRenderer>();
        if (spawnSpriteRenderer != null)
        {
            // Only when the spawn point has a SpriteRenderer. Otherwise the prefab keeps its own
            // sorting layer and order.
            SetSortingLayerAndOrderRecursively(prefab.transform, spawnSpriteRenderer.sortingLayerName, orderOffset);
        }
    }

    // 递归设置所有子对象的 Sorting Layer 和 Order in Layer
    void SetSortingLayerAndOrderRecursively(Transform transform, string sortingLayerName, int orderOffset)
    {
        SpriteRenderer prefabSpriteRenderer = transform.GetComponent<SpriteRenderer>();
        if (prefabSpriteRenderer != null)
        {
            prefabSpriteRenderer.sortingLayerName = sortingLayerName; // 使用生成点的 Sorting Layer
            // The offset is added, not assigned, so the prefab's parts keep their order relative
            // to one another.
            prefabSpriteRenderer.sortingOrder += orderOffset; // 使预制体的渲染顺序在当前波次内更靠上
        }


        // 递归处理所有子对象
        foreach (Transform child in transform)
        {
            SetSortingLayerAndOrderRecursively(child, sortingLayerName, orderOffset);
        }
    }

    /// <summary>
    /// Removing the entry is what lets SpawnWave's early-end check see the wave as cleared.
    /// </summary>
    void OnPrefabDestroyed(GameObject prefab)
    {
        // 从列表中移除已销毁的预制体引用
        spawnedPrefabs.Remove(prefab);

        // 取消事件订阅
        Destroyable destroyable = prefab.GetComponent<Destroyable>();
        if (destroyable != null)
        {
            destroyable.OnDestroyed -= () => OnPrefabDestroyed(prefab);
        }
    }


    private void SpawnTaco()
    {
        // Instantiate takes a world-space position, so the taco is placed at the world origin
        // under uiParent. Without the prefab or the parent, no taco appears and the wave stays
        // paused.
        if (tacoPrefab != null && uiParent != null)
        {
            // UI位置使用原点
            Vector2 uiPosition = Vector2.zero;

            // 在指定的UI位置生成taco
            tacoInstance = Instantiate(tacoPrefab, uiPosition, Quaternion.identity, uiParent);

            // 获取Button组件并添加点击事件
            Button tacoButton = tacoInstance.GetComponent<Button>();
            if (tacoButton != null)
            {
                tacoButton.onClick.AddListener(OnTacoClicked);
            }
        }
    }

    /// <summary>
    /// The taco is destroyed even when the shop is already open. In that case nothing else happens
    /// and the wave stays paused until the shop closes.
    /// </summary>
    private void OnTacoClicked()
    {
        // 销毁taco UI
        Destroy(tacoInstance);

        // 打开商店UI
        if (shopUI != null && !isShopOpen)
        {
            shopUI.SetActive(true);
            isShopOpen = true;

            // 获取shopUI中名为"Shouxia"的子物体上的按钮
            Button closeButton = shopUI.transform.Find("Shouxia").GetComponent<Button>();
            if (closeButton != null)
            {
                closeButton.onClick.RemoveListener(OnShopUIClosed); // one listener, however often the shop opens
                closeButton.onClick.AddListener(OnShopUIClosed);
            }
        }
    }

    private void OnShopUIClosed()
    {
        if (shopUI != null && isShopOpen)
        {
            shopUI.SetActive(false);
            isShopOpen = false;
            // Clearing this flag releases the wait loop in SpawnWave.
            shouldPauseWave = false; // 继续波次
        }
    }
}
/// <summary>
/// Inspector-editable settings for one wave. SpawnWave reads all six fields, and SpawnPrefabs walks
/// prefabsToSpawn in list order.
/// </summary>
[Serializable]
public class WaveData
{
    public List<WavePrefab> prefabsToSpawn; // 每个波次生成的预制体和数量
    public float spawnInterval; // 生成每个僵尸之间的间隔时间
    public float waveDuration; // 这个波次持续的时间
    public string waveName; // 波次的名称
    public float hintDuration; // Hint持续时间
    public bool showEndOfWaveUI; // 是否在本波次结束时显示UI

    [Serializable]
    public class WavePrefab
    {
        public GameObject prefab; // 僵尸预制体
        /// <summary>
        /// Number of spawns for this entry, each preceded by one spawnInterval wait.
        /// </summary>
        public int count; // 生成的数量
    }
}
