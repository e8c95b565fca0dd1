/*
 * Fanhuil activates each listed object that is currently inactive and skips null entries. It does
 * the same job as EnableAllPrefabs, but on its own list.
 */
using System.Collections.Generic;
using UnityEngine;

public class Fanhui :MonoBehaviour
{
    public List<GameObject> prefabInstances = new List<GameObject>();
 
    public void Fanhuil()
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
