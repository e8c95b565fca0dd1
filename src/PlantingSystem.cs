/*
 * Lets the player pick up a plant from a slot, drag it under the cursor and drop it into another
 * slot, while recording which plant sits in each registered slot and how many counted plants share
 * each plant code. With nothing held, Update scans the slots under the cursor, shows arrows and
 * starts a drag on a left press. While a plant is held, Update moves it to the cursor, keeps a
 * hint over the empty slot beneath it and, on release, either places it there or sends it back.
 * Placement is gated by the number of distinct codes against the sun manager's current level and
 * by a per-code count of five. Shadows, dirt, hints and arrows are all spawned as children of
 * slots.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;

public class PlantingSystem : MonoBehaviour
{
    /// <summary>
    /// Supplies currentLevel, which caps how many distinct plant codes may be counted at once.
    /// </summary>
    public SunValueManager sunValueManager; // 添加 SunValueManager 引用

    /// <summary>
    /// Set by the first instance to wake; any later instance destroys its game object in Awake.
    /// </summary>
    public static PlantingSystem Instance { get; private set; }

    public GameObject plantingHintPrefab;
    public GameObject battleHintPrefab;
    public GameObject arrowPrefab;
    /// <summary>
    /// Its plantPositions are appended to the slot list, and TryUpgradePlants is called on it after
    /// a plant moves into a battle slot.
    /// </summary>
    public SjplantManager sjplantManager;
    public AudioClip plantSound;
    public GameObject dirtPrefab;
    public GameObject shadowPrefab;
    /// <summary>
    /// A slot counts as a battle slot purely by its tag; every other slot follows the non-battle
    /// rules for counting and placement.
    /// </summary>
    public bool IsBattlePosition(Transform position)
    {
        return position.CompareTag("BattlePosition");
    }
    /// <summary>
    /// Searched before the sjplantManager positions, so where slots overlap the one listed here
    /// wins the cursor checks.
    /// </summary>
    public Transform[] plantingPositions;
    public Text levelText;

    // 用于存储植物及其位置的字典
    private Dictionary<Transform, GameObject> plantedPlants = new Dictionary<Transform, GameObject>();
    /// <summary>
    /// Kept in step with plantedPlantTypes by the two Notify methods: a code enters on placement
    /// and leaves when its count reaches zero.
    /// </summary>
    private HashSet<string> plantedPlantCodes = new HashSet<string>(); // 在场植物类型

    /// <summary>
    /// At most one hint and one arrow exist at a time, because ShowHint and ShowArrowAtCurrentPlant
    /// destroy the previous one first.
    /// </summary>
    private GameObject currentHint;
    /// <summary>
    /// Non-null while a plant is held; Update switches between dragging and scanning on this field.
    /// </summary>
    private GameObject currentFollowingPlant;
    private GameObject currentArrow;
    private GameObject currentShadow;

    /// <summary>
    /// Captured when a drag starts, so a rejected drop can restore the plant's slot, offset and
    /// sorting.
    /// </summary>
    private Transform originalParent;
    private Vector3 originalLocalPosition;

    /// <summary>
    /// Set only when CheckForPlantsUnderMouse starts a drag, and cleared on release.
    /// </summary>
    private bool isDragging = false;
    private AudioManager audioManager;

    private string originalSortingLayerName;
    private int originalSortingOrder;

    // 添加一个字典来记录植物的阴影
    private Dictionary<GameObject, GameObject> plantShadows = new Dictionary<GameObject, GameObject>();

    // 增加字典记录植物种类数量
    private Dictionary<string, int> plantedPlantTypes = new Dictionary<string, int>();

    // 添加通知方法
    public void NotifyPlantPlaced(GameObject plant, Transform position)
    {
        // Without a BondDisplaySystem the notification is skipped, but the bookkeeping below still
        // runs.
        if (BondDisplaySystem.Instance != null)
        {
            BondDisplaySystem.Instance.OnPlantPlaced(plant.GetComponent<Plantsx>(), !IsBattlePosition(position));
        }
        // Indexer assignment overwrites any plant already recorded for this slot instead of
        // throwing.
        plantedPlants[position] = plant;

        // 更新植物种类计数字典
        string plantCode = plant.GetComponent<Plantsx>().plantCode;
        // plantedPlantTypes maps each code to how many recorded plants carry it, and its Count is
        // the distinct-code total compared with the level. Placing a second code-A plant turns
        // {A:1} into {A:2}, which leaves that total at 1.
        if (!plantedPlantTypes.ContainsKey(plantCode))
        {
            plantedPlantTypes[plantCode] = 1;
        }
        else
        {
            plantedPlantTypes[plantCode]++;
        }

        // HashSet.Add ignores a code that is already present, so each code is held once.
        plantedPlantCodes.Add(plantCode);
    }

    /// <summary>
    /// Reverses NotifyPlantPlaced: it drops the plant's slot entry and decrements its code count.
    /// </summary>
    public void NotifyPlantRemoved(GameObject plant)
    {
        if (BondDisplaySystem.Instance != null)
        {
            BondDisplaySystem.Instance.OnPlantRemoved(plant.GetComponent<Plantsx>());
        }

        // 遍历字典移除植物
        foreach (var kvp in plantedPlants.ToList())
        {
            // The map is keyed by slot, so finding a plant takes a scan; ToList copies the pairs
            // so removal inside the loop is allowed, and only the first matching slot is removed.
            if (kvp.Value == plant)
            {
                plantedPlants.Remove(kvp.Key);
                break;
            }
        }

        // 更新植物种类计数字典
        string plantCode = plant.GetComponent<Plantsx>().plantCode;
        // A code with no count is left alone, so removing a plant that was never counted changes
        // nothing here.
        if (plantedPlantTypes.ContainsKey(plantCode))
        {
            plantedPlantTypes[plantCode]--;
            // At zero the code leaves both the map and the set, e.g. {A:1} becomes {} and the
            // distinct total falls by one.
            if (plantedPlantTypes[plantCode] <= 0)
            {
                plantedPlantTypes.Remove(plantCode);
                plantedPlantCodes.Remove(plantCode);
            }
        }
    }

    void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            Destroy(gameObject);
        }
        // Cached once here, so PlayPlantSound relies on AudioManager.Instance having been assigned
        // before this Awake.
        audioManager = AudioManager.Instance;
    }

    void Update()
    {
        if (currentFollowingPlant != null)
        {
            Vector3 mousePosition = Input.mousePosition;
            // The cursor is converted with z 0 and the plant is flattened to z 0, which keeps the
            // held plant on the 2D plane.
            Vector3 worldPos = Camera.main.ScreenToWorldPoint(new Vector3(mousePosition.x, mousePosition.y, 0));
            currentFollowingPlant.transform.position = new Vector3(worldPos.x, worldPos.y, 0);

            // The hint is placed before the release check, so the hint under the cursor this frame
            // is the one HandleMouseInput reads to choose the drop slot.
            CheckForPlantingPosition(worldPos);
            HandleMouseInput(worldPos);

            // 更新 levelText 显示
            if (sunValueManager != null && levelText != null)
            {
                levelText.gameObject.SetActive(true);
                // Shows distinct codes against the level, e.g. two codes at level 3 reads 2/3.
                levelText.text = $"种植种类：{plantedPlantTypes.Count}/{sunValueManager.currentLevel}";
            }
        }
        else
        {
            // With nothing held, this scan shows arrows and can start a drag on a left press.
            CheckForPlantsUnderMouse();
            // 隐藏 levelText
            if (levelText != null)
            {
                levelText.gameObject.SetActive(false);
            }
        }

        // HandleMouseInput has already cleared isDragging earlier in the same frame, so a release
        // that ends a drag also reaches HideArrow.
        if (Input.GetMouseButtonUp(0))
        {
            if (!isDragging)
            {
                HideArrow();
            }
        }
    }

    /// <summary>
    /// The first slot under the cursor wins; an empty slot gets a hint, an occupied one only an
    /// arrow, and reaching an occupied slot or leaving all slots removes the hint.
    /// </summary>
    private void CheckForPlantingPosition(Vector3 worldPos)
    {
        foreach (Transform position in GetAllPlantingPositions())        {
            if (IsMouseOverCollider(position))
            {
                if (position.childCount > 0)
                {
                    // The hint of the empty slot left behind goes; the hint's own slot keeps it.
                    if (currentHint != null && currentHint.transform.parent != position) HideHint();
                    if (!isDragging)
                    {
                        GameObject existingPlant = position.GetChild(0).gameObject;
                        ShowArrowAtCurrentPlant(existingPlant, position);
                    }
                }
                else
                {
                    // ShowHint destroys the old hint and creates a fresh one on every frame the
                    // cursor stays over an empty slot.
                    ShowHint(position, IsBattlePosition(position));
                }
                return;
            }
        }
        // Reached only when no slot is under the cursor.
        HideHint();
    }

    /// <summary>
    /// Runs only while nothing is held: a left press on an occupied slot picks its first child up,
    /// and hovering shows an arrow that is removed once the cursor is over no occupied slot.
    /// </summary>
    private void CheckForPlantsUnderMouse()
    {
        Vector3 mousePosition = Input.mousePosition;
        Vector3 worldPos = Camera.main.ScreenToWorldPoint(new Vector3(mousePosition.x, mousePosition.y, 0));

        bool isOverPlant = false;

        foreach (Transform position in GetAllPlantingPositions())
        {
            if (IsMouseOverCollider(position))
            {
                if (position.childCount > 0)
                {
                    GameObject currentPlant = position.GetChild(0).gameObject;
                    isOverPlant = true;

                    // Picking up records the plant's origin through NotifyPlantStartedFollowing,
                    // sets isDragging, and removes its arrow and shadow before it starts moving.
                    if (Input.GetMouseButtonDown(0) && currentFollowingPlant == null)
                    {
                        NotifyPlantStartedFollowing(currentPlant);
                        isDragging = true;
                        HideArrow();
                        // 删除当前植物的阴影
                        DestroyShadow(currentPlant);
                    }
                    else if (currentFollowingPlant == null && currentArrow == null && !isDragging)
                    {
                        // The currentArrow == null check keeps an existing arrow rather than
                        // recreating it every frame.
                        ShowArrowAtCurrentPlant(currentPlant, position);
                    }
                    // break stops at the first occupied slot under the cursor, with isOverPlant
                    // already true.
                    break;
                }
                else
                {
                    if (currentFollowingPlant == null && currentArrow == null)
                    {
                        ShowArrowAtCurrentPlant(null, position);
                    }
                }
            }
        }

        // Leaving every occupied slot clears the arrow.
        if (!isOverPlant && currentArrow != null)
        {
            HideArrow();
        }
    }

    /// <summary>
    /// A slot without a Collider2D can never be hovered, and every call converts the cursor through
    /// Camera.main again.
    /// </summary>
    private bool IsMouseOverCollider(Transform position)
    {
        Collider2D collider = position.GetComponent<Collider2D>();
        if (collider != null)
        {
            Vector3 mousePosition = Input.mousePosition;
            Vector3 worldPos = Camera.main.ScreenToWorldPoint(new Vector3(mousePosition.x, mousePosition.y, 0));
            return collider.OverlapPoint(worldPos);
        }
        return false;
    }

    /// <summary>
    /// Battle slots get battleHintPrefab and other slots get plantingHintPrefab. The hint is
    /// parented to the slot, which is how PlacePlantOrReturnToOriginalPosition later learns the
    /// drop target from currentHint.transform.parent.
    /// </summary>
    private void ShowHint(Transform position, bool isBattlePosition)
    {
        HideHint();
        GameObject hintPrefab = isBattlePosition ? battleHintPrefab : plantingHintPrefab;
        currentHint = Instantiate(hintPrefab, position.position, Quaternion.identity, position);
    }

    private void HideHint()
    {
        if (currentHint != null)
        {
            Destroy(currentHint);
            currentHint = null;
        }
    }

    /// <summary>
    /// On release, isDragging is cleared first, and then the drop is resolved using the hint that
    /// is still alive from this frame.
    /// </summary>
    private void HandleMouseInput(Vector3 worldPos)
    {
        if (Input.GetMouseButtonUp(0))
        {
            isDragging = false;
            PlacePlantOrReturnToOriginalPosition(worldPos);
            Destroy(currentHint);
        }
    }

    /// <summary>
    /// Replaces any arrow with a new one at the slot, but only for an empty slot (null plant) or
    /// for a plant active in the hierarchy; for an inactive plant the current arrow stays.
    /// </summary>
    private void ShowArrowAtCurrentPlant(GameObject plant, Transform position)
    {
        if (plant == null || plant.activeInHierarchy)
        {
            HideArrow();
            currentArrow = Instantiate(arrowPrefab, position.position, Quaternion.identity, position);
        }
    }

    /// <summary>
    /// The drop target is the slot that holds currentHint; with no hint, the plant goes back to
    /// where it came from.
    /// </summary>
    private void PlacePlantOrReturnToOriginalPosition(Vector3 worldPos)
    {
        if (currentFollowingPlant != null)
        {
            HideArrow();


            // True only when the distinct-code count equals the level exactly, e.g. three codes at
            // level 3.
            bool maxPlantsReached = plantedPlantTypes.Count == sunValueManager.currentLevel;
            string currentPlantCode = currentFollowingPlant.GetComponent<Plantsx>().plantCode;
            Debug.Log($"Current Plant Code: {currentPlantCode}");
            Debug.Log($"Is max plants reached: {maxPlantsReached}");
            // Counts come from plantedPlantTypes, not from the slots themselves; a code with no
            // entry gives (0, false).
            var (samePlantCount, sameTypeFound) = HasSameTypeInPlantingPositions(currentPlantCode);

            if (currentHint != null)
            {
                Transform parentTransform = currentHint.transform.parent;
                bool isBattlePosition = IsBattlePosition(parentTransform);
                bool isOriginalPositionBattle = IsBattlePosition(originalParent);

                // 放置或移动的条件检查
                bool canPlaceOrMove =
                !isBattlePosition && (maxPlantsReached || samePlantCount >= 5) && !(sameTypeFound && samePlantCount < 5)
                                   ? (!isOriginalPositionBattle && !isBattlePosition ? true
                                   : isOriginalPositionBattle && !isBattlePosition ? false
                                   : true)
                                   : true;

                // The expression above reduces to this: a drop is refused only when a plant moves
                // from a battle slot to a non-battle slot and either its code is new while the
                // distinct-code count equals the level, or five or more plants of that code are
                // already counted. E.g. at level 3 with A, B and C counted, a battle plant with
                // code D goes back, while one with code A (count 2) is placed. Every other move is
                // allowed.
                Debug.Log($"Can place or move: {canPlaceOrMove}, Max plants reached: {maxPlantsReached}, Same type found: {sameTypeFound}, Current count: {samePlantCount}");

                if (canPlaceOrMove)
                {
                    // The plant is moved for every accepted drop; the branches below only adjust
                    // bookkeeping.
                    MovePlantToTarget(currentFollowingPlant, parentTransform);

                    // Counts change only when the plant crosses between battle and storage; a move
                    // within the field only moves its entry in the slot map.
                    if (isOriginalPositionBattle && !isBattlePosition)
                    {
                        NotifyPlantPlaced(currentFollowingPlant, parentTransform);
                        // Called once the counts already include the arriving plant.
                        BondItemUI.ReapplyAllBonds();//重新应用羁绊
                    }
                    else if (!isOriginalPositionBattle && isBattlePosition)
                    {
                        NotifyPlantRemoved(currentFollowingPlant);
                        // Called once the plant has left the counts.
                        sjplantManager.TryUpgradePlants(); // 进化

                    }
                    else if (!isOriginalPositionBattle && !isBattlePosition)
                    {
                        // The old slot entry is removed before the new one is written, so the
                        // plant stays recorded under a single slot.
                        plantedPlants.Remove(originalParent);
                        plantedPlants[parentTransform] = currentFollowingPlant;
                    }

                    // These effects run for every accepted drop, battle-to-battle moves included,
                    // and the new shadow is parented to the target slot.
                    PlayPlantSound();
                    SpawnDirt(parentTransform);
                    SpawnShadow(currentFollowingPlant, parentTransform);
                    HideHint(); // 确保提示被销毁
                }
                else
                {
                    Debug.Log("Returning to original position because cannot place or move.");
                    ReturnPlantToOriginalPosition();
                }
            }
            else
            {
                Debug.Log("Returning to original position because no valid hint found.");
                ReturnPlantToOriginalPosition();
            }

            // Cleared on every release path, so Update goes back to scanning on the next frame.
            currentFollowingPlant = null;
            UpdateUIWithCurrentPlantCount();
        }
    }

    /// <summary>
    /// E.g. with {A:3} counted, this gives (3, true) for A and (0, false) for B.
    /// </summary>
    private (int, bool) HasSameTypeInPlantingPositions(string plantCode)
    {
        int count = plantedPlantTypes.ContainsKey(plantCode) ? plantedPlantTypes[plantCode] : 0;
        return (count, count > 0);
    }

    /// <summary>
    /// Snaps the plant to the slot's origin and copies the slot's sorting layer and order. If
    /// either one lacks a SpriteRenderer, the plant keeps the sorting it had while held.
    /// </summary>
    private void MovePlantToTarget(GameObject plant, Transform target)
    {
        plant.transform.SetParent(target);
        plant.transform.localPosition = Vector3.zero;

        SpriteRenderer plantRenderer = plant.GetComponent<SpriteRenderer>();
        SpriteRenderer targetRenderer = target.GetComponent<SpriteRenderer>();

        if (plantRenderer != null && targetRenderer != null)
        {
            plantRenderer.sortingLayerName = targetRenderer.sortingLayerName;
            plantRenderer.sortingOrder = targetRenderer.sortingOrder;
        }
    }

    /// <summary>
    /// Undoes the changes made by NotifyPlantStartedFollowing using the saved fields, then gives
    /// the plant a new shadow at its old slot, since the drag destroyed the previous shadow.
    /// </summary>
    private void ReturnPlantToOriginalPosition()
    {
        currentFollowingPlant.transform.SetParent(originalParent);
        currentFollowingPlant.transform.localPosition = originalLocalPosition;

        SpriteRenderer plantRenderer = currentFollowingPlant.GetComponent<SpriteRenderer>();
        if (plantRenderer != null)
        {
            plantRenderer.sortingLayerName = originalSortingLayerName;
            plantRenderer.sortingOrder = originalSortingOrder;
        }

        // 还原对应位置的阴影
        SpawnShadow(currentFollowingPlant, originalParent);
    }

    private void PlayPlantSound()
    {
        if (plantSound != null)
        {
            audioManager.PlaySound(plantSound);
        }
    }

    private void SpawnDirt(Transform targetPosition)
    {
        if (dirtPrefab != null)
        {
            GameObject dirt = Instantiate(dirtPrefab, targetPosition.position, Quaternion.identity, targetPosition);
            Destroy(dirt, 0.5f); // 等待土粒动画播放完毕销毁土粒
        }
    }

    /// <summary>
    /// The shadow is parented to the slot rather than the plant, so it stays behind when the plant
    /// is picked up. The map entry lets DestroyShadow find it later, and another call for the same
    /// plant overwrites that entry.
    /// </summary>
    private void SpawnShadow(GameObject plant, Transform targetPosition)
    {
        if (shadowPrefab != null)
        {
            GameObject shadow = Instantiate(shadowPrefab, targetPosition.position, Quaternion.identity, targetPosition);
            plantShadows[plant] = shadow;
        }
    }

    /// <summary>
    /// Does nothing when the plant has no recorded shadow.
    /// </summary>
    private void DestroyShadow(GameObject plant)
    {
        if (plantShadows.ContainsKey(plant))
        {
            Destroy(plantShadows[plant]);
            plantShadows.Remove(plant);
        }
    }

    private void HideArrow()
    {
        if (currentArrow != null)
        {
            Destroy(currentArrow);
            currentArrow = null;
        }
    }

    /// <summary>
    /// Saves the plant's parent, local offset and sorting so ReturnPlantToOriginalPosition can
    /// restore them, then lifts it onto the Follow layer at order 0. The plant stays parented to
    /// its slot, and Update moves it by world position.
    /// </summary>
    public void NotifyPlantStartedFollowing(GameObject plant)
    {
        currentFollowingPlant = plant;
        originalParent = plant.transform.parent;
        originalLocalPosition = plant.transform.localPosition;

        SpriteRenderer plantRenderer = plant.GetComponent<SpriteRenderer>();
        if (plantRenderer != null)
        {
            originalSortingLayerName = plantRenderer.sortingLayerName;
            originalSortingOrder = plantRenderer.sortingOrder;
            plantRenderer.sortingLayerName = "Follow";
            plantRenderer.sortingOrder = 0;
        }

        HideArrow();

        // 删除当前植物的阴影
        DestroyShadow(plant);
    }

    /// <summary>
    /// Built fresh on each call, with the inspector slots first and then
    /// sjplantManager.plantPositions when that manager is set.
    /// </summary>
    public Transform[] GetAllPlantingPositions()
    {
        List<Transform> allPositions = new List<Transform>(plantingPositions);
        if (sjplantManager != null)
        {
            allPositions.AddRange(sjplantManager.plantPositions);
        }
        return allPositions.ToArray();
    }

    /// <summary>
    /// For a plant already placed in a slot: plays the sound and dirt, and adds a shadow only if
    /// the slot has a child, taking the first child as the plant.
    /// </summary>
    public void PlayEffectsOnPlantGeneration(Transform position)
    {
        PlayPlantSound();
        SpawnDirt(position);
        // 确保阴影正确播放
        if (position.childCount > 0)
        {
            GameObject plant = position.GetChild(0).gameObject;
            SpawnShadow(plant, position);
        }
    }

    /// <summary>
    /// The plant is handed to DragAndDropSystem.OnPlantDestroyed first, and then its shadow is
    /// destroyed and dropped from the map.
    /// </summary>
    public void DestroyPlantWithShadow(GameObject plant)
    {
        DragAndDropSystem.OnPlantDestroyed(plant.GetComponent<Plantsx>(),true);// 销毁植物
        DestroyShadow(plant);
    }

    /// <summary>
    /// Writes the same text that Update shows during a drag, but leaves the text object's
    /// visibility unchanged.
    /// </summary>
    private void UpdateUIWithCurrentPlantCount()
    {
        if (levelText != null)
        {
            levelText.text = $"种植种类：{plantedPlantTypes.Count}/{sunValueManager.currentLevel}";
        }
    }

    // 当 SunValueManager 的等级发生变化时调用
    public void OnSunValueLevelChanged()
    {
        // 重新统计植物种类数量
        plantedPlantTypes.Clear();
        // Rebuilds the code counts from the slot map alone, e.g. slots holding A, A and B give
        // {A:2, B:1}.
        foreach (var kvp in plantedPlants)
        {
            string plantCode = kvp.Value.GetComponent<Plantsx>().plantCode;
            if (!plantedPlantTypes.ContainsKey(plantCode))
            {
                plantedPlantTypes[plantCode] = 1;
            }
            else
            {
                plantedPlantTypes[plantCode]++;
            }
        }
        UpdateUIWithCurrentPlantCount();
    }

}
