/*
 * Deals an instant line attack along a direction set by angle, then animates a visual along that
 * line and removes itself. Start runs the steps in order: CreateVisualEffect spawns the visual,
 * PerformLineAttack raycasts once on the Zombie layer and damages every zombie on the line, and
 * MoveAndDestroyVisualEffect slides the visual to the line's end. All damage lands in that first
 * frame; the visual only trails behind it. Each zombie hit also receives the configured
 * ZombieEffect and, when canKnockback is set, a delayed push. The push runs as a coroutine on this
 * object, so it ends when this object is destroyed.
 */
using System.Collections;
using UnityEngine;

public class LineProjectile : MonoBehaviour
{
    public int damage = 1;
    public float knockbackDistance = 1f;
    public float lineLength;
    /// <summary>
    /// Seconds between the hit and the start of the push.
    /// </summary>
    public float knockbackDelay;
    public bool canKnockback;

    /// <summary>
    /// Rolled separately for each zombie on the line.
    /// </summary>
    public float criticalHitChance = 0.1f;
    public float criticalDamageMultiplier = 2f;
    public bool isTracking;
    /// <summary>
    /// Degrees about z: 0 points along +x and 90 points along +y.
    /// </summary>
    public float angle;
    public GameObject visualEffectPrefab;
    private GameObject visualEffectInstance;

    public ZombieEffect zombieEffect;

    void Start()
    {
        CreateVisualEffect();
        PerformLineAttack();
        // Half a second for the visual to reach the line's end.
        StartCoroutine(MoveAndDestroyVisualEffect(0.5f));
    }

    void CreateVisualEffect()
    {
        if (visualEffectPrefab != null)
        {
            visualEffectInstance = Instantiate(visualEffectPrefab, transform.position, Quaternion.Euler(0, 0, angle));
        }
    }
    
    void PerformLineAttack()
    {
        Vector2 origin = transform.position;
        // Rotating Vector2.right gives a unit direction, for example (0, 1) for an angle of 90.
        Vector2 direction = Quaternion.Euler(0, 0, angle) * Vector2.right;
        // RaycastAll returns every collider along the ray up to lineLength, not just the first, so
        // the attack goes through every zombie in its path.
        RaycastHit2D[] hits = Physics2D.RaycastAll(origin, direction, lineLength, LayerMask.GetMask("Zombie"));

        foreach (var hit in hits)
        {
            ZombieHealth zombieHealth = hit.collider.GetComponent<ZombieHealth>();
            if (zombieHealth != null)
            {
                bool isCriticalHit = Random.value < criticalHitChance;
                // FloorToInt rounds down, so a damage of 3 with a multiplier of 1.5 deals 4 on a
                // critical hit.
                int damageToApply = isCriticalHit ? Mathf.FloorToInt(damage * criticalDamageMultiplier) : damage;
            
                zombieHealth.TakeDamage(damageToApply);
                // Both helpers receive null when the collider has no Zombie component and then do
                // nothing.
                ApplyZombieEffect(hit.collider.GetComponent<Zombie>());
                HandleKnockback(hit.collider.GetComponent<Zombie>());
                Debug.Log($"LineProjectile Damage: {damageToApply} (Base: {damage}, Critical Hit: {isCriticalHit})");
            }
        }
    }
    
    /// <summary>
    /// Moves the visual from origin to the line end over the duration and removes it, then waits
    /// 1.5 seconds before destroying this object, which also stops any knockback coroutines still
    /// running.
    /// </summary>
    IEnumerator MoveAndDestroyVisualEffect(float duration)
    {
        Vector2 origin = transform.position;
        Vector2 direction = Quaternion.Euler(0, 0, angle) * Vector2.right;
        Vector2 targetPosition = origin + direction * lineLength;

        float elapsedTime = 0f;

        // The loop also ends at once when no visual was created, so the object then waits only the
        // 1.5 seconds before destroying itself.
        while (elapsedTime < duration && visualEffectInstance != null)
        {
            visualEffectInstance.transform.position = Vector2.Lerp(origin, targetPosition, elapsedTime / duration);
            elapsedTime += Time.deltaTime;
            yield return null;
        }

        if (visualEffectInstance != null)
        {
            visualEffectInstance.transform.position = targetPosition;
            Destroy(visualEffectInstance); // the visual goes once it reaches the line end
            visualEffectInstance = null;
        }

        yield return new WaitForSeconds(1.5f);
        
        Destroy(gameObject);
    }

    void OnDestroy()
    {
        StopAllCoroutines();
    }
    void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.red;
        Vector2 origin = transform.position;
        Vector2 direction = Quaternion.Euler(0, 0, angle) * Vector2.right;
        // Draws in the editor the same ray that PerformLineAttack casts.
        Gizmos.DrawLine(origin, origin + direction * lineLength);
    }
    void ApplyZombieEffect(Zombie zombieScript)
    {
        if (zombieScript != null)
        {
            switch (zombieEffect)
            {
                case ZombieEffect.Butter:
                    zombieScript.ApplyEffect(ZombieEffect.Butter, zombieScript.butterDuration);
                    break;
                case ZombieEffect.Freeze:
                    zombieScript.ApplyEffect(ZombieEffect.Freeze, zombieScript.freezeDuration);
                    break;
                case ZombieEffect.Slow:
                    zombieScript.ApplyEffect(ZombieEffect.Slow, zombieScript.slowDuration);
                    break;
                case ZombieEffect.Charm:
                    zombieScript.ApplyEffect(ZombieEffect.Charm, zombieScript.slowDuration);
                    break;
                case ZombieEffect.Nauseous:
                    zombieScript.ApplyEffect(ZombieEffect.Nauseous, zombieScript.nauseousDuration);
                    break;
                case ZombieEffect.Launch:
                    zombieScript.ApplyEffect(ZombieEffect.Launch, zombieScript.nauseousDuration);
                    break;
            }
        }
    }
    
    private void HandleKnockback(Zombie zombieScript)
    {
        if (canKnockback && zombieScript != null)
        {
            StartCoroutine(DelayedSmoothKnockback(zombieScript));
        }
    }
    
    private IEnumerator DelayedSmoothKnockback(Zombie zombieScript)
    {
        yield return new WaitForSeconds(knockbackDelay);
        if (zombieScript == null) yield break; // killed and removed during the delay

        float adjustedKnockback = knockbackDistance;
        if (zombieScript.isLaunched)
        {
            // A launched zombie is pushed 15 units further, so a knockbackDistance of 1 becomes
            // 16.
            adjustedKnockback += 15f;
        }
        StartCoroutine(SmoothKnockback(zombieScript, adjustedKnockback));
    }
    
    /// <summary>
    /// Pushes the zombie along +x over a fixed second. This object is destroyed about two seconds
    /// after Start, so with a knockbackDelay of 1.5 only about half a second of the push plays.
    /// </summary>
    private IEnumerator SmoothKnockback(Zombie zombieScript, float knockback)
    {
        Vector3 startPosition = zombieScript.transform.position;
        Vector3 endPosition = startPosition + new Vector3(knockback, 0, 0);

        float elapsedTime = 0f;
        float knockbackDuration = 1f; // 平滑击退的持续时间（根据需要调整）

        while (elapsedTime < knockbackDuration)
        {
            zombieScript.transform.position = Vector3.Lerp(startPosition, endPosition, elapsedTime / knockbackDuration);
            elapsedTime += Time.deltaTime;
            yield return null;
            if (zombieScript == null) yield break; // the zombie died and was removed mid-push
        }

        // The last Lerp fraction is below 1, so the zombie is snapped onto the exact end point.
        zombieScript.transform.position = endPosition;
    }
}
