using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

/// <summary>
/// Tracks the plant's health, flashes all renderers on a hit, and removes the plant through
/// PlantingSystem when health reaches zero.
/// </summary>
public class PlantHealth : MonoBehaviour
{
    public int currentHealth;

    public float highlightMultiplier = 1.2f;
    bool isDead = false;
    Material hitMaterial; // Material to apply during hit
    int maxHealth;

    Plantsx plantsxComponent; // Plantsx组件的变量
    PlantingSystem plantingSystem;
    AudioManager audioManager;
    public AudioClip Sound;
    Dictionary<Renderer, Material> originalMaterials = new Dictionary<Renderer, Material>(); // Store original materials for all child objects

    void Start()
    {
        audioManager = AudioManager.Instance;
        plantingSystem = FindObjectOfType<PlantingSystem>();
        // 获取Plantsx组件
        plantsxComponent = GetComponent<Plantsx>();
        if (plantsxComponent == null)
        {
            Debug.LogError("Plantsx component not found on the plant game object.");
            return;
        }
        
        maxHealth = plantsxComponent.health;
        currentHealth = maxHealth;

        // Recursively get renderers and save original materials for all child objects
        GetRenderersAndSaveOriginalMaterials();

        // Set hitMaterial to a copy of the first found original material, if hitMaterial is not assigned
        if (hitMaterial == null && originalMaterials.Count > 0)
        {
            // A new Material is created so that recolouring the flash never changes the first
            // renderer's stored original material.
            hitMaterial = new Material(originalMaterials.First().Value);
        }
    }
    
    void Update()
    {
        if (plantsxComponent != null)
        {
            // 检查Plantsx组件的血量是否发生变化
            if (plantsxComponent.health != maxHealth)
            {
                UpdateHealthBasedOnPlantsx();
            }
        }
    }

    void UpdateHealthBasedOnPlantsx()
    {
        // 计算当前血量的比例
        float healthRatio = (float)currentHealth / maxHealth;
        // 更新最大血量
        maxHealth = plantsxComponent.health;
        // 根据血量比例更新当前血量
        currentHealth = Mathf.RoundToInt(healthRatio * maxHealth);
        // 确保当前血量不超过最大血量
        currentHealth = Mathf.Clamp(currentHealth, 0, maxHealth);
    }
    
    void GetRenderersAndSaveOriginalMaterials(Transform parent = null)
    {
        if (parent == null)
        {
            parent = transform; // Default to the current transform if no parent is provided
        }

        Renderer renderer = parent.GetComponent<Renderer>();
        if (renderer != null && !originalMaterials.ContainsKey(renderer))
        {
            // Renderer.material returns a per-renderer instance; that instance is what gets
            // restored after the flash.
            originalMaterials[renderer] = renderer.material;
        }

        // Recursively search child transforms
        foreach (Transform child in parent)
        {
            GetRenderersAndSaveOriginalMaterials(child);
        }
    }

    public void TakeDamage(int damage)
    {
        // After death further hits are ignored, so Die and the death sound fire only once.
        if (isDead) return;

        currentHealth -= damage;
        Debug.Log("Plant's current health: " + currentHealth);
        
        // Every hit starts its own restore coroutine; overlapping hits each restore 0.1 s after
        // their own flash.
        ChangeRendererColors(Color.white * highlightMultiplier); 
        StartCoroutine(RestoreOriginalColor());

        if (currentHealth <= 0)
        {
            Die();
            // Despite its name, this sound plays only on the killing hit.
            PlayHitSound();
        }
    }

    void ChangeRendererColors(Color color)
    {
        if (hitMaterial == null) return;

        hitMaterial.color = color;

        // Change the color of hitMaterial and use it on all child object materials
        foreach (Renderer renderer in originalMaterials.Keys)
        {
            renderer.material = hitMaterial;
        }
    }

    IEnumerator RestoreOriginalColor()
    {
        yield return new WaitForSeconds(0.1f); // Duration for the hit effect

        // Restore all child objects to their original materials
        foreach (var original in originalMaterials)
        {
            original.Key.material = original.Value; // Restore to saved original material
        }
    }
    void Die()
    {
        isDead = true;
        if (plantingSystem != null)
        {
            plantingSystem.DestroyPlantWithShadow(gameObject);
        }
    }
    void PlayHitSound()
    {
        audioManager.PlaySound(Sound, 1f);
    }
}
