/*
 * Deactivates every listed object that is itself active; null entries and objects that are already
 * inactive are skipped.
 */
using System.Collections.Generic;
using UnityEngine;

public class Jinyong : MonoBehaviour
{
    public List<GameObject> prefabInstances = new List<GameObject>();
    public void Jy()
    {
        foreach (var instance in prefabInstances)
        {
            if (instance != null && instance.activeSelf)
            {
                instance.SetActive(false);
            }
        }
    }
}
