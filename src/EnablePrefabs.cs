/*
 * EnableAllPrefabs activates each listed object that is currently inactive and skips null entries.
 * Objects that are already active are left as they are.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnablePrefabs : MonoBehaviour
{
    public List<GameObject> prefabInstances = new List<GameObject>();
    // 启用所有预制体
    public void EnableAllPrefabs()
    {
        foreach (GameObject prefab in prefabInstances)
        {
            if (prefab != null && !prefab.activeSelf)
            {
                
                prefab.SetActive(true);
            }
        }
    }


    // Start is called before the first frame update
    void Start()
    {
    }
 
}
