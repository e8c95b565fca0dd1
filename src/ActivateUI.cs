using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Flips panels from a list filled in the Inspector. Each entry flips on its own, so panels that
/// start in different states stay different.
/// </summary>
public class ActivateUI : MonoBehaviour
{
    // Target UI objects list
    public List<GameObject> targetUIs = new List<GameObject>();

    // Method to activate or deactivate all UI
    public void ToggleAllUI()
    {
        foreach (var ui in targetUIs)
        {
            if (ui != null)
            {
                // Toggle UI active state
                ui.SetActive(!ui.activeSelf);
            }
            else
            {
                Debug.LogWarning("One of the Target UIs is not assigned.");
            }
        }
    }

    // Method to toggle a specific UI by index
    public void ToggleSpecificUI(int index)
    {
        // Out-of-range indices, negatives included, only log a warning.
        if (index >= 0 && index < targetUIs.Count)
        {
            GameObject ui = targetUIs[index];
            if (ui != null)
            {
                ui.SetActive(!ui.activeSelf); // Toggle UI active state
            }
            else
            {
                Debug.LogWarning("Target UI at index " + index + " is not assigned.");
            }
        }
        else
        {
            Debug.LogWarning("Index out of range: " + index);
        }
    }
}
