/*
 * Treats this object's SpriteRenderer sorting layer as the reference: every SpriteRenderer below
 * it in the hierarchy gets the same layer. Listed components, colliders and the huoHuan object are
 * switched on or off by the layer name. The sync runs on enable, at Start, in the editor on
 * validation, and in Update whenever the layer name differs from the one last seen. "Follow"
 * switches off all three lists and huoHuan, while "Plant-0" switches off the behaviour list,
 * colliders2DAllToggle and huoHuan but leaves colliders2DToToggle on.
 */
using UnityEngine;
using System.Collections.Generic;

public class SyncSortingLayers : MonoBehaviour
{
    [SerializeField] private List<Behaviour> componentsToToggle = new List<Behaviour>(); // 枚举的组件，用于控制其他脚本的启用和禁用
    [SerializeField] private List<Collider2D> colliders2DToToggle = new List<Collider2D>(); // 枚举的组件，用于控制碰撞体的启用和禁用
    [SerializeField] private List<Collider2D> colliders2DAllToggle = new List<Collider2D>(); // 枚举的组件，用于控制碰撞体的启用和禁用
    public GameObject huoHuan;

    private SpriteRenderer parentSR;
    /// <summary>
    /// Compared every frame in Update, and set at Start and during editor validation.
    /// </summary>
    private string lastSortingLayerName; // 记录上次的排序层名称

    void Start()
    {
        UpdateChildrenSortingLayer();
        lastSortingLayerName = GetParentSortingLayerName(); // 初始化上次的排序层名称
    }

    void OnEnable()
    {
        // OnEnable runs before Start on first activation, so the sync happens here first and Start
        // repeats it.
        UpdateChildrenSortingLayer();
    }

    void Update()
    {
        // 定期检查排序层名称是否发生变化
        string currentSortingLayerName = GetParentSortingLayerName();
        if (lastSortingLayerName != currentSortingLayerName)
        {
            UpdateChildrenSortingLayer();
            lastSortingLayerName = currentSortingLayerName;
        }
    }

    void OnValidate()
    {
        if (!Application.isPlaying)
        {
            UpdateChildrenSortingLayer();
            lastSortingLayerName = GetParentSortingLayerName(); // 在编辑器下更新排序层名称
        }
    }

    void UpdateChildrenSortingLayer()
    {
        string parentSortingLayerName = GetParentSortingLayerName();
        // Without a SpriteRenderer the name is empty, and no component, collider or child is
        // touched.
        if (string.IsNullOrEmpty(parentSortingLayerName)) return;

        // 调用函数来控制组件的启用和禁用
        ToggleComponentsBasedOnSortingLayer(parentSortingLayerName);
        ToggleColliders2DBasedOnSortingLayer(parentSortingLayerName);
        AllToggleColliders2DBasedOnSortingLayer(parentSortingLayerName);
        SyncSortingLayersRecursively(transform, parentSortingLayerName);
    }

    void SyncSortingLayersRecursively(Transform parent, string sortingLayerName)
    {
        // Visits the whole subtree depth first. Children without a SpriteRenderer are skipped, but
        // their own children are still visited.
        foreach (Transform child in parent)
        {
            SpriteRenderer childSR = child.GetComponent<SpriteRenderer>();
            if (childSR != null)
            {
                childSR.sortingLayerName = sortingLayerName;
            }
            SyncSortingLayersRecursively(child, sortingLayerName);
        }
    }

    string GetParentSortingLayerName()
    {
        // The SpriteRenderer is looked up again on every call, so one added or removed later is
        // noticed.
        parentSR = GetComponent<SpriteRenderer>();
        if (parentSR == null)
        {
            return string.Empty;
        }
        return parentSR.sortingLayerName;
    }

    void ToggleComponentsBasedOnSortingLayer(string sortingLayerName)
    {
        bool shouldDisable = sortingLayerName == "Follow" || sortingLayerName == "Plant-0";

        foreach (var component in componentsToToggle)
        {
            if (component != null)
            {
                // Each entry is set explicitly either way, so moving back to any other layer
                // re-enables it.
                component.enabled = !shouldDisable;
            }
        }
    }

    void ToggleColliders2DBasedOnSortingLayer(string sortingLayerName)
    {
        bool shouldDisable = sortingLayerName == "Follow";

        foreach (var collider in colliders2DToToggle)
        {
            if (collider != null)
            {
                collider.enabled = !shouldDisable;
            }
        }
    }

    void AllToggleColliders2DBasedOnSortingLayer(string sortingLayerName)
    {
        bool shouldDisable = sortingLayerName == "Follow" || sortingLayerName == "Plant-0";
        if (huoHuan != null)
        {
            // huoHuan follows the same rule as colliders2DAllToggle.
            huoHuan.SetActive(!shouldDisable);
        }

        foreach (var collider in colliders2DAllToggle)
        {
            if (collider != null)
            {
                collider.enabled = !shouldDisable;
            }
        }
    }
}
