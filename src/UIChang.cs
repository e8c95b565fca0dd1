/*
 * Every frame, disables the PlantingSystem on the same object while any listed UI element is
 * active, and re-enables it otherwise.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIChang : MonoBehaviour
{
    public List<GameObject> uiElements;

    /// <summary>
    /// Looked up on this GameObject at Start. When it is absent, the checks still run each frame
    /// but change nothing.
    /// </summary>
    private PlantingSystem plantingSystem;

    void Start()
    {
        plantingSystem = GetComponent<PlantingSystem>();
    }

    void Update()
    {
        CheckUIStatus();
    }

    private void CheckUIStatus()
    {
        bool anyUIActive = false;

        foreach (var uiElement in uiElements)
        {
            // activeSelf ignores parents, so an element under a hidden parent still counts as
            // open.
            if (uiElement.activeSelf)
            {
                anyUIActive = true;
                break;
            }
        }

        if (anyUIActive)
        {
            DisablePlantingSystem();
        }
        else
        {
            EnablePlantingSystem();
        }
    }

    private void DisablePlantingSystem()
    {
        if (plantingSystem != null)
        {
            plantingSystem.enabled = false;
        }
    }

    private void EnablePlantingSystem()
    {
        if (plantingSystem != null)
        {
            plantingSystem.enabled = true;
        }
    }
}
