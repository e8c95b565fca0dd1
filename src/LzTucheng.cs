using UnityEngine;

/// <summary>
/// Copies the parent sprite's sorting layer and order onto this particle renderer so the effect
/// draws in the same slot as its parent sprite.
/// </summary>
[RequireComponent(typeof(ParticleSystem))]
public class LzTucheng : MonoBehaviour
{
    private SpriteRenderer parentSpriteRenderer; // Reference to the parent's SpriteRenderer component
    private Renderer particleRenderer;

    void Start()
    {
        // Get the SpriteRenderer component from the parent object
        parentSpriteRenderer = transform.parent.GetComponent<SpriteRenderer>();
        particleRenderer = GetComponent<Renderer>();

        if (parentSpriteRenderer != null && particleRenderer != null)
        {
            // Update the particle system's sorting layer and order in layer
            UpdateSortingLayer();
        }
    }

    /// <summary>
    /// Re-synced every frame because the parent's sorting order changes at runtime, for instance
    /// when a zombie moves to another row.
    /// </summary>
    void Update()
    {
        if (parentSpriteRenderer != null && particleRenderer != null)
        {
            // Update the particle system's sorting layer and order in layer
            UpdateSortingLayer();
        }
    }

    private void UpdateSortingLayer()
    {
        if (parentSpriteRenderer != null)
        {
            particleRenderer.sortingLayerName = parentSpriteRenderer.sortingLayerName;
            particleRenderer.sortingOrder = parentSpriteRenderer.sortingOrder;
        }
    }
}
