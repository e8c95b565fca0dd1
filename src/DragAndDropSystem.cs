/*
 * Moves items with the mouse and, on release, equips them onto a plant or sends them to a holding
 * spot. Item.OnMouseDown calls StartDragging, and Update makes the item follow the cursor and, on
 * left-button release, looks for a planting position under the mouse that holds a plant.
 * EquipToPlant puts the item in the first empty slot, adds its stat bonuses, registers it with the
 * plant's Plantsx and EquipmentManager, and records where it came from; otherwise the item glides
 * to the first empty fallback position or back to its recorded parent.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DragAndDropSystem : MonoBehaviour
{
    /// <summary>
    /// Set by the first Awake; a later component destroys only itself, leaving its GameObject.
    /// </summary>
    public static DragAndDropSystem Instance { get; private set; }
    [SerializeField] private List<Transform> fallbackPositions; // 可以被拖拽道具的占位点
    private GameObject draggingObject;
    private Vector3 initialOffset;
    private Transform originalParent;
    private Vector3 originalLocalPosition;

    public PlantingSystem plantingSystem;

    /// <summary>
    /// Written when an item is equipped, from the parent it was dragged off;
    /// PlaceBackToOriginalPosition only moves items found here.
    /// </summary>
    private Dictionary<GameObject, Transform> originalPositions = new Dictionary<GameObject, Transform>(); // 记录原始位置
    private Dictionary<GameObject, Vector3> originalLocalPositions = new Dictionary<GameObject, Vector3>(); // each item's own

    private void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            Destroy(this);
        }

        if (GameManager.Instance != null)
        {
            GameManager.Instance.OnDragAndDropSystemInstantiated(this);
        }
    }

    public void StartDragging(GameObject obj)
    {
        draggingObject = obj;
        // The offset between cursor and item keeps the grab point under the mouse, so the item
        // does not jump to centre on the cursor.
        initialOffset = Camera.main.ScreenToWorldPoint(Input.mousePosition) - draggingObject.transform.position;
        // The parent and local position at pickup are what get stored for the item if this drop
        // equips it.
        originalParent = draggingObject.transform.parent;
        originalLocalPosition = draggingObject.transform.localPosition;
    }

    void Update()
    {
        if (draggingObject != null)
        {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition) - initialOffset;
            draggingObject.transform.position = mousePos;

            // Release is only checked while something is being dragged; the first planting
            // position under the cursor that has a child wins, and its first child is taken as the
            // plant.
            if (Input.GetMouseButtonUp(0))
            {
                foreach (var position in plantingSystem.GetAllPlantingPositions())
                {
                    if (IsMouseOverCollider(position) &&
                        position.childCount > 0)
                    {
                        GameObject plant = position.GetChild(0).gameObject;
                        EquipToPlant(plant.transform, draggingObject);
                        return;
                    }
                }

                PlaceInFallbackPosition(draggingObject);
                draggingObject = null;
            }
        }
    }

    private bool IsMouseOverCollider(Transform position)
    {
        Collider2D collider2D = position.GetComponent<Collider2D>();
        if (collider2D != null)
        {
            // OverlapPoint tests only x and y, so the z of the converted point does not matter; a
            // position without a Collider2D never counts as hovered.
            Vector3 mouseWorldPos = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0));
            return collider2D.OverlapPoint(mouseWorldPos);
        }
        return false;
    }

    private void EquipToPlant(Transform plant, GameObject item)
    {
        Plantsx plantScript = plant.GetComponent<Plantsx>();
        Item itemScript = item.GetComponent<Item>();
        // Slots are looked up by child name; a missing slot is skipped and the first one with no
        // children receives the item, its index going to Plantsx.EquipItem.
        Transform[] slots = new Transform[] {
            plant.Find("EquipmentSlot1"),
            plant.Find("EquipmentSlot2"),
            plant.Find("EquipmentSlot3")
        };

        for (int i = 0; i < slots.Length; i++)
        {
            if (slots[i] != null && !HasEquipment(slots[i]))
            {
                bool isBattlePosition = plantingSystem.IsBattlePosition(plant.parent);

                // Stats are added before the item is parented, and bonuses accumulate with each
                // equipped item.
                UpdatePlantAttributes(plantScript, item);
                BindItemToPlant(slots[i], item, disableCollider: true);

                // 在植物的 EquipItem 方法中调用物品的 OnEquip()
                itemScript.ItemObject = item;
                plantScript.EquipItem(itemScript, i);

                EquipmentManager equipmentManager = plant.GetComponent<EquipmentManager>();
                if (equipmentManager != null)
                {
                    equipmentManager.EquipItem(itemScript, slots[i]);
                }
                else
                {
                    Debug.LogError("No EquipmentManager found on this plant.");
                }

                originalPositions[item] = originalParent;
                originalLocalPositions[item] = originalLocalPosition;

                // For plants off the battle positions, the bond display drops and re-adds the
                // plant so it is processed again with the new item's bond.
                if (!isBattlePosition)
                {
                    if (BondDisplaySystem.Instance != null)
                    {
                        BondDisplaySystem.Instance.OnPlantRemoved(plantScript);
                    }

                    if (BondDisplaySystem.Instance != null)
                    {

                        BondDisplaySystem.Instance.OnPlantPlaced(plantScript, true);
                    }
                }

                draggingObject = null;
                return;
            }
        }

        PlaceInFallbackPosition(draggingObject);
        Debug.LogWarning("No available equipment slot on the plant.");
        draggingObject = null;
    }



    private bool HasEquipment(Transform slot)
    {
        return slot.childCount > 0;
    }

    private void UpdatePlantAttributes(Plantsx plantScript, GameObject item)
    {
        Item itemScript = item.GetComponent<Item>();
        plantScript.health += itemScript.healthBonus;
        plantScript.attackPower += itemScript.attackPowerBonus;
        plantScript.baseSpeed += itemScript.attackSpeedBonus;
        plantScript.criticalRate += itemScript.criticalRateBonus;
        plantScript.criticalDamageMultiplier += itemScript.criticalDamageMultiplierBonus;
        if (!string.IsNullOrEmpty(itemScript.bondName))
        {
            plantScript.AddBond(itemScript.bondName);
        }
    }

    private void BindItemToPlant(Transform slot, GameObject item, bool disableCollider)
    {
        item.transform.SetParent(slot);
        item.transform.localPosition = Vector3.zero;
        item.transform.localRotation = Quaternion.identity;
        // Equipped items are shrunk to 0.15 scale inside the slot; a destroyed plant's items are
        // set to 0.26 when released.
        item.transform.localScale = new Vector3(0.15f, 0.15f, 0);

        item.SetActive(true);

        // With the collider off, the equipped item no longer receives mouse events, so it cannot
        // be hovered or picked up again while on the plant.
        if (disableCollider)
        {
            Collider2D collider2D = item.GetComponent<Collider2D>();
            if (collider2D != null)
            {
                collider2D.enabled = false;
            }
            else
            {
                Debug.LogWarning("No Collider2D found on object: " + item.name);
            }
        }
    }

    private void PlaceInFallbackPosition(GameObject item)
    {
        foreach (var slot in fallbackPositions)
        {
            // A slot counts as free when it has no children; the item is parented there only after
            // the half-second glide finishes.
            if (!HasEquipment(slot))
            {
                // 使用协程实现平滑移动
                StartCoroutine(SmoothMove(item, slot.position, () =>
                {
                    item.transform.SetParent(slot);
                    item.transform.localPosition = Vector3.zero;
                    item.transform.localRotation = Quaternion.identity;
                    item.SetActive(true);
                }));
                return;
            }
        }
        // With every fallback slot taken, the item returns to the parent recorded when it was
        // equipped.
        PlaceBackToOriginalPosition(item);
        draggingObject = null;
    }

    private void PlaceBackToOriginalPosition(GameObject item)
    {
        // An item never equipped has no record, so it is left where it is; draggingObject is
        // cleared either way.
        if (originalPositions.ContainsKey(item))
        {
            Transform originalParent = originalPositions[item];
            if (originalParent != null)
            {
                StartCoroutine(SmoothMove(item, originalParent.position, () =>
                {
                    item.transform.SetParent(originalParent);
                    // Uses the local position saved when this item was equipped.
                    item.transform.localPosition = originalLocalPositions[item];

                    Collider2D collider2D = item.GetComponent<Collider2D>();
                    if (collider2D != null)
                    {
                        collider2D.enabled = true;
                    }
                    else
                    {
                        Debug.LogWarning("No Collider2D found on object: " + item.name);
                    }

                    originalPositions.Remove(item);
                }));
            }
        }
        draggingObject = null;
    }

    public static void OnPlantDestroyed(Plantsx plantScript, bool isFromDestroyPlantWithShadow = false)
    {
        if (Instance != null)
        {
            // Only the flagged path releases equipment; otherwise the plant is destroyed together
            // with any items parented under it.
            if (isFromDestroyPlantWithShadow)
            {
                foreach (var item in plantScript.GetEquippedItems())
                {
                    if (item.ItemObject != null)
                    {
                        item.ItemObject.transform.localScale = new Vector3(0.26f, 0.26f, 0);

                        Collider2D collider2D = item.ItemObject.GetComponent<Collider2D>();
                        if (collider2D != null)
                        {
                            collider2D.enabled = true;
                        }
                        else
                        {
                            Debug.LogWarning("No Collider2D found on object: " + item.ItemObject.name);
                        }

                        // Detaching to the scene root before the plant is destroyed keeps the item
                        // from being destroyed with it.
                        item.ItemObject.transform.SetParent(null);
                        Instance.PlaceBackToOriginalPosition(item.ItemObject);
                    }
                }

                // 仅当植物不在战斗位置时才触发 NotifyPlantRemoved
                if (!Instance.plantingSystem.IsBattlePosition(plantScript.transform.parent)
                    && BondDisplaySystem.Instance != null && Instance.plantingSystem != null)
                {
                    Instance.plantingSystem.NotifyPlantRemoved(plantScript.gameObject);
                }

                Destroy(plantScript.gameObject);
            } else
            {
                Destroy(plantScript.gameObject);
            }  
        }
    }

    public static void OnItemRemovedFromPlant(Plantsx plantScript, Item itemScript)
    {
        if (Instance != null && Instance.plantingSystem != null)
        {
            // Re-reports the plant as placed at its current parent so the planting system
            // processes it again after an item leaves.
            Instance.plantingSystem.NotifyPlantPlaced(plantScript.gameObject, plantScript.transform.parent);
        }
    }

    private IEnumerator SmoothMove(GameObject item, Vector3 targetPosition, System.Action onComplete)
    {
        float duration = 0.5f;
        float elapsedTime = 0f;
        Vector3 startPosition = item.transform.position;

        // Linear glide over 0.5 seconds: at 0.25 seconds the item is halfway; the final assignment
        // snaps it onto the target before onComplete runs.
        while (elapsedTime < duration)
        {
            item.transform.position = Vector3.Lerp(startPosition, targetPosition, (elapsedTime / duration));
            elapsedTime += Time.deltaTime;
            yield return null;
        }

        item.transform.position = targetPosition;
        onComplete?.Invoke();
    }
}
