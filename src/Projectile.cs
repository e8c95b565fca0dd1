/*
 * Moves a shot in one of two modes and resolves its hits on zombies. Without useProjectileArc,
 * Update drives the Rigidbody2D at direction times speed. When isTracking is also set, FixedUpdate
 * turns direction toward the nearest zombie after a short delay. With useProjectileArc,
 * InitializeProjectile fixes a parabola, Update places the shot along it each frame, and only
 * zombies in targetRow are hit. OnTriggerEnter2D applies damage, the ZombieEffect and knockback,
 * then ends the shot unless it penetrates. Lifetime, distance, ground and hit endings all go
 * through DestroyProjectile, which runs only once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Projectile : MonoBehaviour
{
    public string code = "Default";
    /// <summary>
    /// Checked only when hasSetFlightDistance is set; at a speed of 10, a limit of 20 ends the shot
    /// after about two seconds.
    /// </summary>
    public float flightDistance = 20f;
    
    /// <summary>
    /// Sets only the starting rotation; movement follows direction.
    /// </summary>
    public float launchAngle = 0f;
    public bool hasSetFlightDistance = false;
    public float knockbackDistance = 1f;
    public float knockbackDuration = 0.5f;
    public bool canKnockback;
    
    public ZombieEffect zombieEffect;
    
    /// <summary>
    /// Hard cap in seconds, scheduled through Invoke in Start.
    /// </summary>
    public float lifeTime = 5f;
    public bool isTracking;
    private float trackingTimer;
    public float speed = 10f;
    public int damage = 1;
    public float damageMultiplier = 1f;
    /// <summary>
    /// Degrees per second; scaled by fixedDeltaTime, a value of 5 with a 0.02-second step turns at
    /// most 0.1 degrees per step.
    /// </summary>
    public float maxTurnAngle = 5f;
    /// <summary>
    /// Seconds of straight flight before steering begins, counted in Update.
    /// </summary>
    private float trackingDelay = 0.15f;
    private Rigidbody2D rb;
    /// <summary>
    /// Velocity is direction times speed, so its length scales the speed; steering rotates it
    /// without changing that length.
    /// </summary>
    public Vector2 direction;
    private Collider2D closestTarget;
    public GameObject hitEffect;

    public bool useProjectileArc;
    public bool canPenetrate;
    /// <summary>
    /// Degrees per second of spin in arc mode; a negative value spins clockwise.
    /// </summary>
    public float rotationSpeed = -250f;
    public Vector3 initialPos;
    public float a;
    public float b;
    /// <summary>
    /// Arc shots only hit zombies whose pos_row equals this value.
    /// </summary>
    public int targetRow;
    public float traveledDistance;
    
    public GameObject shadowPrefab;
    private GameObject shadowInstance;
    public AudioClip hitSound1;
    public AudioClip hitSound2;
    /// <summary>
    /// Chance per hit that a penetrating shot keeps flying.
    /// </summary>
    public float penetrationProbability = 0.2f;
    
    public float startTime;
    public float totalTime;
    public Vector3 targetPosition;

    public bool spawnAnotherProjectileOnDestroy;
    public GameObject secondaryProjectilePrefab; // 引用第二个Projectile Prefab
    private bool isDestroyed; // set by the first DestroyProjectile; the object goes at the end of the frame
    /// <summary>
    /// In straight mode the shadow stays this far below the shot; in arc mode it keeps its spawn
    /// height and follows only in x.
    /// </summary>
    public float shadowYOffset = -0.5f;
    private AudioManager audioManager;
    
    void Start()
    {
        audioManager = AudioManager.Instance;
        rb = GetComponent<Rigidbody2D>();
        trackingTimer = 0f;

        // Hard lifetime limit; a DestroyProjectile call after the first does nothing, so the
        // secondary shot spawns once.
        Invoke("DestroyProjectile", lifeTime);
        // launchAngle degrees about z.
        transform.rotation = Quaternion.Euler(0, 0, launchAngle);
        
        if (shadowPrefab != null)
        {
            Vector3 shadowPosition = transform.position;
            shadowPosition.y += shadowYOffset;
            shadowInstance = Instantiate(shadowPrefab, shadowPosition, Quaternion.identity);
        }
    }
    
    void FixedUpdate()
    {
        if (isTracking)
        {
            if (trackingTimer >= trackingDelay)
            {
                // Once steering starts, the nearest zombie is searched again every physics step.
                closestTarget = FindClosestTarget();
                if (closestTarget != null)
                {
                    Vector2 targetDirection = (closestTarget.transform.position - transform.position).normalized;
                    // The signed angle to the target is clamped to this step's turn limit, so a
                    // target 30 degrees off with a 0.1-degree limit turns the heading 0.1 degrees.
                    Quaternion rotation = Quaternion.AngleAxis(Mathf.Clamp(Vector2.SignedAngle(direction, targetDirection), -maxTurnAngle * Time.fixedDeltaTime, maxTurnAngle * Time.fixedDeltaTime), Vector3.forward);
                    direction = rotation * direction;

                    float angle = Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg;
                    // The body is turned to face the new heading.
                    rb.MoveRotation(angle);
                }
            }
        }
    }

    void Update()
    {
        if (hasSetFlightDistance && traveledDistance >= flightDistance)
        {
            DestroyProjectile();
        }

        if (isTracking && trackingTimer < trackingDelay)
        {
            // Stops counting once the delay is reached.
            trackingTimer += Time.deltaTime;
        }

        if (useProjectileArc)
        {
            // Fraction of totalTime. It may run past 1, so the shot can overshoot the target's x
            // by up to 20 percent before the cap below ends it.
            float elapsed = (Time.time - startTime) / totalTime;

            // DestroyProjectile only flags the shot and queues its removal, so the rest of this
            // frame's code still runs.
            if (elapsed >= 1.2f)
            {
                elapsed = 1.2f;
                PlayHitEffect();
                PlayHitSound();
                DestroyProjectile();
            }
            
            // xt uses only the x gap and yt is added to the start height. With a 4.4 x span, a is
            // -0.825 and b is 3.3, so at a fraction of 0.5, xt is 2.2 and yt is about 3.27.
            float xt = (targetPosition.x - initialPos.x) * elapsed;
            float yt = a * xt * xt + b * xt;

            Vector3 newPos = new Vector3(xt, yt, 0) + initialPos;

            if (shadowInstance != null)
            {
                shadowInstance.transform.position = new Vector3(newPos.x, shadowInstance.transform.position.y, 0);
            }

            // Ends the shot once it falls a unit below its start. In the 4.4 example that happens
            // near xt 4.28, before the target's x is reached.
            if (newPos.y < initialPos.y - 1f)
            {
                PlayHitEffect();
                PlayHitSound();
                DestroyProjectile();
            }
            else
            {
                transform.position = newPos;
            }

            transform.Rotate(Vector3.forward, rotationSpeed * Time.deltaTime);

            traveledDistance += rb.velocity.magnitude * Time.deltaTime;
        }
        else
        {
            // Reassigned every frame, so the turns made in FixedUpdate take effect.
            rb.velocity = direction * speed;

            if (shadowInstance != null)
            {
                shadowInstance.transform.position = new Vector3(transform.position.x, transform.position.y + shadowYOffset, 0);
            }

            // Counted from the body's velocity; at a speed of 10 it grows by 10 units per second.
            traveledDistance += rb.velocity.magnitude * Time.deltaTime;
        }
    }

    private void PlayHitEffect()
    {
        if (hitEffect != null)
        {
            GameObject effectInstance = Instantiate(hitEffect, transform.position, Quaternion.identity);
            // The effect object is removed after a quarter of a second.
            Destroy(effectInstance, 0.25f);
        }
    }

    /// <summary>
    /// Arc shots need this call before their first Update, since totalTime and the curve
    /// coefficients stay zero until it runs.
    /// </summary>
    public void InitializeProjectile(Vector3 _targetPosition, int row)
    {
        initialPos = transform.position;
        targetRow = row;
        targetPosition = _targetPosition;

        CalculateParabolaParameters(targetPosition);
        
        startTime = Time.time;

        totalTime = CalculateTotalFlightTime(initialPos, targetPosition);
    }

    /// <summary>
    /// Every shot takes 1.25 seconds; the positions passed in are not used.
    /// </summary>
    private float CalculateTotalFlightTime(Vector3 startPos, Vector3 endPos)
    {
        return 1.25f; // 每个物体总飞行时间
    }

    private void CalculateParabolaParameters(Vector3 targetPosition)
    {
        // halfDistance is half the span (target shifted 0.4 units left). a and b put the apex at
        // x = halfDistance, height 3.3: a span of 4.4 gives halfDistance = 2, a = -0.825, b = 3.3.
        float halfDistance = (targetPosition - new Vector3(0.4f, 0, 0) - initialPos).magnitude / 2f;
        a = -3.3f / (halfDistance * halfDistance);
        b = 2 * -a * halfDistance;
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // A shot already used up hits nothing more, even when further zombies enter in the same step.
        if (!isDestroyed && other.CompareTag("Zombie"))
        {
            Zombie zombieScript = other.GetComponent<Zombie>();
            ZombieHealth zombieHealth = other.GetComponent<ZombieHealth>();

            // Zombies in other rows pass through an arc shot untouched.
            if (useProjectileArc && zombieScript != null && zombieScript.pos_row == targetRow)
            {
                if (zombieHealth != null)
                {
                    // The cast truncates, so a damage of 3 with a multiplier of 1.5 deals 4.
                    int damageToApply = (int)(damage * damageMultiplier);
                    zombieHealth.TakeDamage(damageToApply);
                    Debug.Log($"Projectile Damage: {damageToApply} (Base: {damage}, Multiplier: {damageMultiplier})");
                    
                    PlayHitEffect();
                    PlayHitSound();
                    ApplyZombieEffect(zombieScript);
                    HandleKnockback(zombieScript);

                    // A new roll for each hit: with a probability of 0.2, about one hit in five
                    // leaves the shot flying.
                    if (canPenetrate && Random.value < penetrationProbability)
                    {
                        // 穿透逻辑：不销毁子弹
                        return;
                    }

                    DestroyProjectile();
                }
            }
            else if (!useProjectileArc && zombieHealth != null)
            {
                int damageToApply = (int)(damage * damageMultiplier);
                zombieHealth.TakeDamage(damageToApply);
                Debug.Log($"Projectile Damage: {damageToApply} (Base: {damage}, Multiplier: {damageMultiplier})");

                PlayHitEffect();
                PlayHitSound();
                ApplyZombieEffect(zombieScript);
                HandleKnockback(zombieScript);

                if (canPenetrate && Random.value < penetrationProbability)
                {
                    // 穿透逻辑：不销毁子弹
                    return;
                }

                DestroyProjectile();
            }
        }
    }
    
    private void HandleKnockback(Zombie zombieScript)
    {
        if (canKnockback && zombieScript != null)
        {
            float adjustedKnockback = knockbackDistance;
            if (zombieScript.isLaunched)
            {
                // A launched zombie is pushed 15 units further, so a distance of 1 becomes 16.
                adjustedKnockback += 15f;
            }

            // Run on the zombie, so the push goes on after this shot is destroyed.
            zombieScript.StartCoroutine(SmoothKnockback(zombieScript, adjustedKnockback));
        }
    }
    
    /// <summary>
    /// Pushes the zombie along +x over knockbackDuration, half a second by default, then snaps it
    /// onto the end point.
    /// </summary>
    private IEnumerator SmoothKnockback(Zombie zombieScript, float knockback)
    {
        Vector3 startPosition = zombieScript.transform.position;
        Vector3 endPosition = startPosition + new Vector3(knockback, 0, 0);

        float elapsedTime = 0f;

        while (elapsedTime < knockbackDuration)
        {
            zombieScript.transform.position = Vector3.Lerp(startPosition, endPosition, elapsedTime / knockbackDuration);
            elapsedTime += Time.deltaTime;
            yield return null;
        }

        zombieScript.transform.position = endPosition;
    }

    
    /// <summary>
    /// Takes the duration for each effect from the zombie's own fields.
    /// </summary>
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
    
    private void PlayHitSound()
    {
        if (hitSound1 != null || hitSound2 != null)
        {
            if (audioManager != null)
            {
                // A coin flip between the two clips.
                AudioClip selectedClip = (Random.value < 0.5f) ? hitSound1 : hitSound2;
                audioManager.PlaySound(selectedClip, 1f);
            }
        }
    }

    public void DestroyProjectile()
    {
        if (isDestroyed) return;
        isDestroyed = true;
        // The secondary shot gets half the damage, rounded down but never below 1: 5 gives 2, and
        // 1 gives 1.
        if (spawnAnotherProjectileOnDestroy && secondaryProjectilePrefab != null)
        {
            GameObject secondaryProjectile = Instantiate(secondaryProjectilePrefab, transform.position, Quaternion.identity);
            Projectile projectileScript = secondaryProjectile.GetComponent<Projectile>();
            if (projectileScript != null)
            {
                projectileScript.damage = Mathf.Max(1, damage / 2);
            }
        }
        
        Destroy(gameObject);
        // The shadow is a separate object, so it has to be destroyed on its own.
        Destroy(shadowInstance);
    }



    Collider2D FindClosestTarget()
    {
        // Searches a 100-unit radius on the Zombie layer. Squared distances rank targets the same
        // as real ones without a square root. It returns null when no zombie is found, and
        // FixedUpdate then keeps the current heading.
        Collider2D[] targets = Physics2D.OverlapCircleAll(transform.position, 100f, LayerMask.GetMask("Zombie"));
        Collider2D closest = null;
        float closestDistanceSqr = Mathf.Infinity;

        foreach (Collider2D target in targets)
        {
            float distanceSqr = (target.transform.position - transform.position).sqrMagnitude;
            if (distanceSqr < closestDistanceSqr)
            {
                closestDistanceSqr = distanceSqr;
                closest = target;
            }
        }

        return closest;
    }
}
