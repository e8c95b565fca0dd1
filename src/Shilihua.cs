/*
 * Spawns targetPrefab once at start, just below this object and with its rotation, and logs a
 * warning if none is assigned.
 */
using UnityEngine;

public class Shilihua : MonoBehaviour
{
    public GameObject targetPrefab;

    void Start()
    {
        InstantiatePrefabWithYOffset();
    }

    void InstantiatePrefabWithYOffset()
    {
        if (targetPrefab != null)
        {
            Vector3 instantiationPosition = transform.position;
            // Only y shifts; x and z match this object.
            instantiationPosition.y -= 0.22f;

            Instantiate(targetPrefab, instantiationPosition, transform.rotation);
        }
        else
        {
            Debug.LogWarning("Target Prefab is not assigned.");
        }
    }
}
