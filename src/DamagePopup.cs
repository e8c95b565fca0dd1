/*
 * Holds the text element of one damage popup and writes a damage number into it; Setup logs an
 * error and returns early when no text is assigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class DamagePopup : MonoBehaviour
{
    public Text textComponent;

    void Awake()
    {
        if (textComponent == null)
        {
            Debug.LogError("Text component is missing on the prefab.");
        }
    }

    public void Setup(int damageAmount)
    {
        if (textComponent == null)
        {
            Debug.LogError("Text component is not assigned.");
            return;
        }

        textComponent.text = damageAmount.ToString();
    }
}
