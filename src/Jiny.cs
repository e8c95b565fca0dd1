/*
 * Deactivates the GameObject it is attached to when DisableGameObject is called.
 */
using UnityEngine;

public class Jiny : MonoBehaviour
{
    // 设置物体为非激活状态的公共方法
    public void DisableGameObject()
    {
        gameObject.SetActive(false);
    }
}
