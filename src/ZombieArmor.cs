using UnityEngine;

/// <summary>
/// Breakable armor that absorbs damage before ZombieHealth. The sprite changes at two thirds and
/// one third of durability.
/// </summary>
public class ZombieArmor : MonoBehaviour
{
    public int maxDurability = 100;
    public int durability;
    public Sprite fullHealthSprite;
    public Sprite mediumHealthSprite;
    public Sprite lowHealthSprite;
    public AudioClip[] damageSounds;

    private ZombieHealth zombieHealth;
    private SpriteRenderer spriteRenderer;
    private AudioManager audioManager;

    public GameObject prefabInstance; // The prefab to disable
    // Start is called before the first frame update
    void Start()
    {
        // Initialize armor
        durability = maxDurability;
        zombieHealth = GetComponentInParent<ZombieHealth>();
        spriteRenderer = GetComponent<SpriteRenderer>();
        // Uses the global AudioManager, not a local AudioSource, despite the field name.
        audioManager = AudioManager.Instance;

        // Ensure we have a SpriteRenderer component
        if (spriteRenderer != null)
        {
            spriteRenderer.sprite = fullHealthSprite;
        }
        else
        {
            Debug.LogError("No SpriteRenderer found on the ZombieArmor object.");
        }

        // Ensure we have an AudioSource component
        if (audioManager == null)
        {
            Debug.LogError("No AudioManager found on the ZombieArmor object.");
        }
    }

    public void TakeDamage(int damage)
    {
        PlayDamageSound();

        // Reduce durability
        durability -= damage;
        UpdateArmorSprite();

        // Check if the armor is depleted
        if (durability <= 0)
        {
            OnArmorDestroyed();
        }
    }

    private void UpdateArmorSprite()
    {
        if (spriteRenderer == null)
            return;

        // Example: 50 out of 100 gives 0.5, which is the medium sprite. At 0 or below it is always
        // the low sprite if one is set.
        float healthPercentage = (float)durability / maxDurability;
        
        if (healthPercentage <= 0.33f && lowHealthSprite != null)
        {
            spriteRenderer.sprite = lowHealthSprite;
        }
        else if (healthPercentage <= 0.66f && mediumHealthSprite != null)
        {
            spriteRenderer.sprite = mediumHealthSprite;
        }
        else if (fullHealthSprite != null)
        {
            spriteRenderer.sprite = fullHealthSprite;
        }
    }

    private void PlayDamageSound()
    {
        if (audioManager != null && damageSounds.Length > 0)
        {
            AudioClip clip = damageSounds[Random.Range(0, damageSounds.Length)];
            audioManager.PlaySound(clip);
        }
    }

    /// <summary>
    /// Activates the assigned replacement object, then destroys the armor after 0.1 s so the switch
    /// can show. This can be entered again if hits land within that delay.
    /// </summary>
    private void OnArmorDestroyed()
    {
        prefabInstance.SetActive(true);
        // Start the coroutine to delay destruction
        StartCoroutine(AnimateAndDestroy());
    }

    /// <summary>
    /// Destroys only the armor object, not the zombie.
    /// </summary>
    private System.Collections.IEnumerator AnimateAndDestroy()
    {
        // Wait for 0.1 seconds before destroying the armor
        yield return new WaitForSeconds(0.1f);
        
        // Destroy the armor object
        Destroy(gameObject);
    }
}
