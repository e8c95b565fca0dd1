using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Timed status effects on a zombie. Butter, Freeze and Slow count down in Update; Nauseous and
/// Launch run as coroutines.
/// </summary>
public class Zombie : MonoBehaviour
{
    public int pos_row;
    public bool isButtered = false;
    public bool isFrozen = false;
    public bool isSlowed = false;
    public bool isCharming = false;
    public bool isNauseous = false;
    public bool isLaunched = false;

    private Animator animator;
    private SpriteRenderer spriteRenderer;

    private GameObject butterObject;
    private GameObject iceObject;
    private GameObject exObject;

    private Vector3 originalScale;

    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip[] Sounds;
    private Coroutine slowCoroutine;
    private Coroutine charmCoroutine;
    private Coroutine nauseousCoroutine;
    private Coroutine launchCoroutine;


    public float butterDuration = 4f;
    public float freezeDuration = 4f;
    public float slowDuration = 4f;
    public float nauseousDuration = 1f;
    public float launchHeight = 0.3f;
    public float launchDuration = 4f;

    private float butterTimer;
    private float freezeTimer;
    private float slowTimer;

    private bool wasNauseous = false;
    private bool wasLaunched = false;

    /// <summary>
    /// Animator speed multiplier per effect. Only the Slow entry is read, in Update.
    /// </summary>
    private Dictionary<ZombieEffect, float> effectToSpeed = new()
    {
        {ZombieEffect.Butter, 0.0f},
        {ZombieEffect.Freeze, 0},
        {ZombieEffect.Slow, 0.5f},
        {ZombieEffect.Charm, 1f},
        {ZombieEffect.Nauseous, 0f},
        {ZombieEffect.Launch, 0f}
    };

    void Start()
    {
        animator = GetComponent<Animator>();
        spriteRenderer = GetComponent<SpriteRenderer>();
        originalScale = transform.localScale;

        butterObject = FindChildByName(transform, "Butter");
        if (butterObject != null) butterObject.SetActive(false);

        iceObject = FindChildByName(transform, "Ice");
        if (iceObject != null) iceObject.SetActive(false);

        exObject = FindChildByName(transform, "Ex");
        if (exObject != null) exObject.SetActive(false);

        isLaunched = false;
        // Overrides any Inspector value for launch height and duration on every spawn.
        launchHeight = 0.5f;
        launchDuration = 4f;
    }

    /// <summary>
    /// Depth-first search that includes the parent itself. It returns the first match, so duplicate
    /// names resolve to the shallowest, earliest child.
    /// </summary>
    private GameObject FindChildByName(Transform parent, string name)
    {
        if (parent.name == name) return parent.gameObject;
        foreach (Transform child in parent)
        {
            GameObject found = FindChildByName(child, name);
            if (found != null) return found;
        }
        return null;
    }

void Update()
{
    // Reset the animator speed to normal unless states say otherwise
    float animatorSpeed = 1f;
    // Butter, Freeze and Launch stop the animation completely, and Slow halves it. The Apply
    // methods below may overwrite this value in the same frame.
    if (isButtered || isFrozen || isLaunched)
        animatorSpeed = 0f;
    else if (isSlowed)
        animatorSpeed = Mathf.Min(animatorSpeed, effectToSpeed[ZombieEffect.Slow]);

    animator.speed = animatorSpeed;

    // Handling status updates based on timers
    if (isButtered)
    {
        butterTimer -= Time.deltaTime;
        if (butterTimer <= 0)
        {
            isButtered = false;
            butterTimer = 0;  // Ensure it's set to zero
        }
    }
    if (isFrozen)
    {
        freezeTimer -= Time.deltaTime;
        if (freezeTimer <= 0)
        {
            isFrozen = false;
            freezeTimer = 0;  // Ensure it's set to zero
        }
    }
    if (isSlowed)
    {
        slowTimer -= Time.deltaTime;
        if (slowTimer <= 0)
        {
            isSlowed = false;
            slowTimer = 0;  // Ensure it's set to zero
        }
    }

    // Charm is applied here and again in the else branch below. Because it never times out, it
    // stays in force until something else clears isCharming.
    if (isCharming)
    {
        ApplyCharmEffect();
    }

    // Handling state transitions
    // The sequence clears isNauseous only after its row move, so a new one starts only after that,
    // and it takes over from the previous one's last wait.
    if (isNauseous != wasNauseous && isNauseous)
    {
        if (nauseousCoroutine != null) StopCoroutine(nauseousCoroutine);
        nauseousCoroutine = StartCoroutine(ApplyNauseousEffect());
    }
    // ApplyEffect(Launch) starts its own LaunchCoroutine and marks the edge as seen; this one
    // starts a launch when isLaunched is set directly.
    if (isLaunched != wasLaunched && isLaunched)
    {
        StartCoroutine(LaunchCoroutine());
    }

    // Prioritize Butter, then Frozen, then Slow
    if (isButtered || isFrozen || isSlowed)
    {
        if (isButtered)
        {
            ApplyButterEffect();
        }
        else if (isFrozen)
        {
            ApplyFreezeEffect();
        }
        else if (isSlowed)
        {
            ApplySlowEffect();
        }
    }
    else if (isCharming)
    {
        // Charm never resets the state, so the overlays of effects that ended are hidden here.
        if (butterObject != null) butterObject.SetActive(false);
        if (iceObject != null) iceObject.SetActive(false);
        ApplyCharmEffect();
    }
    else if (!isNauseous && !isLaunched)
    {
        ResetState();
    }

    // Update state tracking variables
    wasNauseous = isNauseous;
    wasLaunched = isLaunched;
}


    private void ApplyButterEffect()
{
    animator.speed = 0; // Ensure it stops the animation
    if (butterObject) butterObject.SetActive(true); // Ensure the visual effect is active
}

    private void ApplyFreezeEffect()
    {
        animator.speed = 0;
        if (butterObject != null) butterObject.SetActive(false);
        if (iceObject != null) iceObject.SetActive(true);
        Color freezeColor = new Color(0.5f, 0.7f, 1f, 1f);
        // The overlay sprites keep their own colours; only the body parts are tinted.
        SetColor(freezeColor, "Shadow", "Butter", "Ice");
    }

    private void ApplySlowEffect()
    {
        if (!isButtered && !isFrozen) animator.speed = 0.5f;
        if (butterObject != null) butterObject.SetActive(false);
        if (iceObject != null) iceObject.SetActive(false);
        Color slowColor = new Color(0.5f, 0.7f, 1f, 1f);
        SetColor(slowColor, "Shadow", "Butter", "Ice");
    }

    private void ApplyCharmEffect()
    {
        // A negative x scale mirrors the sprite so the zombie faces the other way. The tag change
        // lets other scripts tell charmed zombies apart.
        transform.localScale = new Vector3(-Mathf.Abs(originalScale.x), originalScale.y, originalScale.z);
        gameObject.tag = "CharmingZombie";
        SetColor(Color.magenta, "Shadow", "Butter", "Ice");
    }

    public void ResetState()
    {
        animator.speed = 1;
        if (butterObject != null) butterObject.SetActive(false);
        if (iceObject != null) iceObject.SetActive(false);
        if (exObject != null) exObject.SetActive(false);
        SetColor(Color.white, "Shadow", "Butter", "Ice");
        transform.localScale = originalScale;
    }

    /// <summary>
    /// Tints every descendant SpriteRenderer whose name is not in excludedNames. Only the
    /// transform's own renderer is left untouched.
    /// </summary>
    private void SetColor(Color color, params string[] excludedNames)
    {
        // Set color for this object's child objects
        foreach (Transform child in transform)
        {
            SpriteRenderer spriteRenderer = child.GetComponent<SpriteRenderer>();
            if (spriteRenderer != null)
            {
                if (!IsExcluded(child.name, excludedNames))
                {
                    spriteRenderer.color = color;
                }
            }

            // Recursively set color for child objects of child objects
            SetChildColorsRecursively(child, color, excludedNames);
        }
    }

    private void SetChildColorsRecursively(Transform parent, Color color, params string[] excludedNames)
    {
        foreach (Transform child in parent)
        {
            SpriteRenderer spriteRenderer = child.GetComponent<SpriteRenderer>();
            if (spriteRenderer != null)
            {
                if (!IsExcluded(child.name, excludedNames))
                {
                    spriteRenderer.color = color;
                }
            }

            // Recursively set color for child objects of child objects
            SetChildColorsRecursively(child, color, excludedNames);
        }
    }

    private bool IsExcluded(string name, string[] excludedNames)
    {
        foreach (string excluded in excludedNames)
        {
            if (name == excluded)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The sequence is: stagger for one second, stop attacking, shift one row over one second, then
    /// wait nauseousDuration before attacks are re-enabled. ZombieAttack must be on the same
    /// object.
    /// </summary>
    private IEnumerator ApplyNauseousEffect()
    {
        if (exObject != null) exObject.SetActive(true);
        PlayRandomExSound();

        animator.speed = 0;
        ZombieAttack zombieAttack = GetComponent<ZombieAttack>();
        zombieAttack.enabled = false;
        yield return new WaitForSeconds(1f);
        animator.speed = 1;
        animator.SetBool("Attack", false);

        yield return MoveZombiePosition(1f); // Start the movement coroutine

        if (exObject != null) exObject.SetActive(false);
        // Clearing the flag here lets a later nausea re-trigger the edge check in Update.
        isNauseous = false;
        yield return new WaitForSeconds(nauseousDuration);
        zombieAttack.enabled = true;
    }

    private void PlayRandomExSound()
    {
        if (Sounds.Length > 0 && audioSource != null)
        {
            int randomIndex = Random.Range(0, Sounds.Length);
            audioSource.PlayOneShot(Sounds[randomIndex]);
        }
    }

    /// <summary>
    /// Rows 1 and 5 are the edges, so those rows can only move inward. Any other row goes up or
    /// down with equal chance. Example: row 3 goes to 2 or 4.
    /// </summary>
    private IEnumerator MoveZombiePosition(float duration = 1f)
    {
        Transform targetParent;

        // Determine the target row based on specific conditions
        if (pos_row == 5)
        {
            targetParent = GetTargetParent(pos_row - 1);
            pos_row -= 1;
        }
        else if (pos_row == 1)
        {
            targetParent = GetTargetParent(pos_row + 1);
            pos_row += 1;
        }
        else
        {
            if (Random.value > 0.5f)
            {
                targetParent = GetTargetParent(pos_row - 1);
                pos_row -= 1;
            }
            else
            {
                targetParent = GetTargetParent(pos_row + 1);
                pos_row += 1;
            }
        }

        float startTime = Time.time;

        // Set parent immediately
        transform.SetParent(targetParent);
        Vector3 startPosition = transform.position;

        while (Time.time - startTime < duration)
        {
            // t runs from 0 to 1 over duration. x is read fresh each frame, so horizontal walking
            // continues during the row change.
            float t = (Time.time - startTime) / duration;
            Vector3 currentPosition = transform.position;

            // Update only the y position
            float newY = Mathf.Lerp(startPosition.y, targetParent.position.y, t);
            transform.position = new Vector3(currentPosition.x, newY, currentPosition.z);

            // Update sorting layer if targetParent has a SpriteRenderer
            UpdateSortLayer(targetParent);

            yield return null;
        }

        // Ensure the zombie is exactly at the target position after the lerp
        Vector3 finalPosition = transform.position;
        // Snaps to the exact row height, because the loop can end with t still below 1.
        transform.position = new Vector3(finalPosition.x, targetParent.position.y, finalPosition.z);

        // Update sorting layer if targetParent has a SpriteRenderer
        UpdateSortLayer(targetParent);
    }

    private void UpdateSortLayer(Transform targetParent)
    {
        SpriteRenderer parentRenderer = targetParent.GetComponent<SpriteRenderer>();
        if (parentRenderer != null)
        {
            spriteRenderer.sortingLayerName = parentRenderer.sortingLayerName;
            // One above the row's order, so the zombie draws over its row's sprite.
            spriteRenderer.sortingOrder = parentRenderer.sortingOrder + 1;
        }
    }

    private Transform GetTargetParent(int targetRow)
    {
        string rowName = "Row" + targetRow.ToString();
        // Expects scene objects named "Row1" through "Row5". GameObject.Find returns null if none
        // is found, so a missing row throws here before the null check below is reached.
        Transform rowTransform = GameObject.Find(rowName).transform;

        if (rowTransform == null)
        {
            Debug.LogError("Row " + rowName + " not found!");
        }

        return rowTransform;
    }

    /// <summary>
    /// Butter, Freeze and Slow restart their timer at duration, so a repeat extends rather than
    /// stacks. Charm ignores duration.
    /// </summary>
    public void ApplyEffect(ZombieEffect effect, float duration)
    {
        switch (effect)
        {
            case ZombieEffect.Butter:
                isButtered = true;
                butterTimer = duration;
                break;

            case ZombieEffect.Freeze:
                isFrozen = true;
                freezeTimer = duration;
                break;

            case ZombieEffect.Slow:
                isSlowed = true;
                slowTimer = duration;
                break;

            case ZombieEffect.Charm:
                if (charmCoroutine != null) StopCoroutine(charmCoroutine);
                isCharming = true;
                break;

            case ZombieEffect.Nauseous:
                // Update starts the sequence on the flag's rising edge, and the sequence clears the
                // flag after its row move; a repeat while it runs changes nothing.
                isNauseous = true;
                break;

            case ZombieEffect.Launch:
                // A launch while already airborne is ignored, so the timing is not restarted.
                if (!isLaunched) // Only start the coroutine if the zombie is not already launched
                {
                    if (launchCoroutine != null) StopCoroutine(launchCoroutine);
                    isLaunched = true;
                    wasLaunched = true;
                    launchCoroutine = StartCoroutine(LaunchCoroutine());
                }
                break;
        }
    }

    /// <summary>
    /// 0.15 s up, hold, then 0.15 s down, for launchDuration in total. Example: 4 s gives 0.15 +
    /// 3.7 + 0.15.
    /// </summary>
    private IEnumerator LaunchCoroutine()
    {
        // Initial variables
        float startTime = Time.time;
        Vector3 startPosition = transform.position;

        // Rising phase: quick rise to the peak
        float riseTime = 0.15f; // Time to rise to peak
        while (Time.time - startTime < riseTime)
        {
            float t = (Time.time - startTime) / riseTime;
            float newY = Mathf.Lerp(startPosition.y, startPosition.y + launchHeight, t);
            transform.position = new Vector3(transform.position.x, newY, startPosition.z);
            yield return null;
        }

        // Stop animations
        animator.speed = 0;

        // Wait at peak height for remaining time
        float peakWaitTime = launchDuration - 2 * riseTime; // Remaining time after rise and fall
        yield return new WaitForSeconds(peakWaitTime);

        // Falling phase: quick fall back down
        float fallStartTime = Time.time;
        while (Time.time - fallStartTime < riseTime)
        {
            float t = (Time.time - fallStartTime) / riseTime;
            float newY = Mathf.Lerp(startPosition.y + launchHeight, startPosition.y, t);
            transform.position = new Vector3(transform.position.x, newY, startPosition.z);
            yield return null;
        }
        // The loop can end with t still below 1, so the zombie is set back on its row exactly.
        transform.position = new Vector3(transform.position.x, startPosition.y, startPosition.z);

        // Restore animations and reset launch status
        animator.speed = 1;
        isLaunched = false;
    }
}
