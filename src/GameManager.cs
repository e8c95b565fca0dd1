/*
 * Keeps a single GameManager reachable through Instance and, on request, hands its PlantingSystem
 * reference to a DragAndDropSystem, logging an error when either one is missing.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    // 单例实例
    public static GameManager Instance { get; private set; }

    // PlantingSystem 引用
    public PlantingSystem plantingSystem;

    void Awake()
    {
        // 初始化单例
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            // A later copy destroys its whole game object, including any other components on it.
            Destroy(gameObject);
        }
    }

    public void OnDragAndDropSystemInstantiated(DragAndDropSystem dragAndDropSystem)
    {
        if (dragAndDropSystem != null && plantingSystem != null)
        {
            dragAndDropSystem.plantingSystem = plantingSystem;
        }
        else
        {
            Debug.LogError("DragAndDropSystem 或 PlantingSystem 未初始化，请检查相关配置。");
        }
    }
}
