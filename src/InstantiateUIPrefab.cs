/*
 * Creates a copy of a UI prefab under a given parent on each button click, and can later destroy
 * the copy.
 */
using UnityEngine;

public class InstantiateUIPrefab : MonoBehaviour
{
    // 在Inspector面板中设置的UI预制体
    public GameObject uiPrefab;

    // 挂载到的父物体
    public Transform parent;
    // 实例化的预制体
    private GameObject instance;

    // 在Editor按钮的OnClick事件中绑定的方法
    public void OnButtonClick()
    {
        if (uiPrefab != null)
        {
            // 实例化UI预制体
            instance = Instantiate(uiPrefab, Vector3.zero, Quaternion.identity);

            // 设置实例的局部坐标
            instance.transform.localPosition = new Vector3(-3f, -92.5825f, 0f);

            // 挂载到指定的父物体
            if (parent != null)
            {
                // Passing false keeps the local position set above, so the copy sits at that
                // offset relative to the parent. With no parent, that value stays a world
                // position.
                instance.transform.SetParent(parent, false);
            }
        }
        else
        {
            Debug.LogError("UI预制体未设置！");
        }
    }

    // 摧毁实例化的预制体的方法
    public void DestroyInstance()
    {
        if (instance != null)
        {
            Destroy(instance);
            instance = null;
        }
        else
        {
            Debug.LogWarning("没有可摧毁的预制体实例！");
        }
    }
}
