/*
 * Caches the EnhancementManager singleton at Start and forwards Guanbi to its
 * OnEnhancementClicked, so Guanbi relies on Start having already run.
 */
using UnityEngine;

public class Guanbiqianghua : MonoBehaviour
{
    private EnhancementManager enhancementManager;

    void Start()
    {
        enhancementManager = EnhancementManager.Instance;
    }

    // 方法：调用 EnhancementManager 的 OnEnhancementClicked 方法
    public void Guanbi()
    {
            enhancementManager.OnEnhancementClicked();

    }
}
