/*
 * Holds the plant prefabs and hands them out by index, logging an error and returning null for an
 * index outside the list; Awake makes the latest instance the static Instance.
 */
using System.Collections.Generic;
using UnityEngine;

public class PlantManager : MonoBehaviour
{
    public static PlantManager Instance;
    public List<GameObject> plantPrefabs = new List<GameObject>();  // 这是一个包含所有plant prefabs的列表

    void Awake()
    {
        Instance = this;
    }

    public GameObject GetPlantPrefab(int index)
    {
        if (index >= 0 && index < plantPrefabs.Count)
        {
            return plantPrefabs[index];
        }
        else
        {
            Debug.LogError("Index out of range.");
            return null;
        }
    }
    public List<GameObject> GetAllPlantPrefabs()
    {
        // Returns a new list, so callers can change it without altering plantPrefabs.
        return new List<GameObject>(plantPrefabs);
    }
}
