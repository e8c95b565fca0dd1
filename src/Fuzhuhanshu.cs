/*
 * Collects every component of type T on a GameObject and all its descendants, depth first. The
 * object's own components come first, then each child's subtree in transform order.
 */
using UnityEngine;

public class Fuzhuhanshu : MonoBehaviour
{
    // 获取指定 GameObject 及其所有子物体上挂载的指定类型的组件
    public static T[] FindComponentsInAllChildren<T>(GameObject parent) where T : Component
    {
        System.Collections.Generic.List<T> components = new System.Collections.Generic.List<T>();

        // 获取当前GameObject上的组件
        components.AddRange(parent.GetComponents<T>());

        // 递归地遍历所有子物体
        foreach (Transform child in parent.transform)
        {
            components.AddRange(FindComponentsInAllChildren<T>(child.gameObject));
        }

        return components.ToArray();
    }
}
