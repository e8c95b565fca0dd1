/*
 * Runs a plant's attack cycle. After a delay on enable, a coroutine repeatedly raycasts along the
 * configured angle lines (and optionally a circle) for objects on the "Zombie" layer. When it
 * finds one, it sets the animator's "Shoot" flag and waits a cooldown that shrinks as the plant's
 * attack speed grows. Projectiles are fired only from the public OnShootAnimationComplete, which
 * clears the flag, fires one or more volleys per line, notifies equipment and counts attacks
 * toward a "Boom" flag. Damage grows with the ray distance to the first hit, and the working range
 * is re-copied from lineLength every frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlantAttack : MonoBehaviour
{
    /// <summary>
    /// Serves both as the wait before the first scan after each enable and as the base that
    /// CalculateActualCooldown reduces.
    /// </summary>
    public float attackCooldown = 1f;
    [Header("Attack Lines")]
    public List<AttackLine> attackLines = new List<AttackLine>();
    /// <summary>
    /// Range of every ray and overlap circle; Start, Update and ResetAttackLineLength copy it into
    /// attackLineLength, so any other change to that field lasts at most one frame.
    /// </summary>
    public float lineLength = 13f;

    [Header("General Settings")]
    public bool hasSetFlightDistance = false;
    public Plantsx plantAttributes;
    /// <summary>
    /// Holds the unclamped result, which can be negative: attackCooldown 1 with attackSpeed 2
    /// stores -0.5, while the method returns 0.
    /// </summary>
    public float actualCooldown;

    public GameObject projectilePrefab;
    public Transform firePoint;
    public Transform rayOrigin;

    public float damageIncreasePerUnit = 0.05f;
    public bool useProjectileArc = false;

    public bool circularTracking = false;

    public bool hasExtraProjectiles = false;
    public float extraProjectileProbability = 0.1f;
    /// <summary>
    /// Added to the base single volley when the extra roll succeeds, so a value of 1 gives two
    /// volleys.
    /// </summary>
    public int projectilesPerAttack = 1;
    public float projectileInterval = 0.1f;

    public bool canPenetrate = false;
    public float penetrationProbability = 0.2f;

    public bool hasAlternativeProjectile = false;
    public GameObject alternativeProjectilePrefab;
    public float alternativeProjectileProbability = 0.1f;

    public bool coun;  // 开关变量，用于控制是否执行特定逻辑
    public int attackThreshold = 5; // 攻击次数阈值，超过后激活 "boom" 参数
    /// <summary>
    /// Grows only while coun is true; OnAttackThresholdReached resets it to 0.
    /// </summary>
    public int attackCount = 0;     // 当前攻击次数

    public BulletGenerator bullet;

    public Zombie detectedTarget; // To store the detected zombie instance
    public ZombieHealth detectedTargetHealth; // To store the detected zombie health
    private Animator animator;
    /// <summary>
    /// Null means no attack loop is running; StartAttackRoutine relies on this to avoid running two
    /// loops.
    /// </summary>
    private Coroutine attackCoroutine;
    private float attackLineLength; // 当前攻击线的实际长度
    
    private EquipmentManager equipmentManager;
    void Start()
    {
        attackLineLength = lineLength;
        plantAttributes = GetComponent<Plantsx>();
        animator = GetComponent<Animator>();
    }
    void Update()
    {
        attackLineLength = lineLength;
    }
    
    void Awake()
    {
        // Awake runs before OnEnable and Start; a missing EquipmentManager is only logged, and
        // later uses are null-checked.
        equipmentManager = GetComponent<EquipmentManager>();
        if (equipmentManager == null)
        {
            Debug.LogError("No EquipmentManager found on this plant.");
        }
    }

    public void AddAttackLine(float angle)
    {
        // Angles are degrees around Z, measured from +X (Vector2.right), so 90 points up.
        attackLines.Add(new AttackLine { angle = angle });
    }

    public void RemoveAttackLine(int index)
    {
        // An out-of-range index is ignored without error.
        if (index >= 0 && index < attackLines.Count)
        {
            attackLines.RemoveAt(index);
        }
    }

    public void ClearAttackLines()
    {
        attackLines.Clear();
    }

    public void ResetAttackLineLength()
    {
        attackLineLength = lineLength; 
    }
    
    /// <summary>
    /// Kept so that disabling during the initial delay cancels the pending start.
    /// </summary>
    Coroutine startDelayCoroutine; // 存储协程引用

    void OnEnable()
    {
        // Each enable restarts the delay; because OnDisable clears attackCoroutine, re-enabling
        // starts a fresh loop after attackCooldown seconds.
        startDelayCoroutine = StartCoroutine(StartAttackWithDelay()); // 播种间隔
    }

    IEnumerator StartAttackWithDelay()
    {
        yield return new WaitForSeconds(attackCooldown);
        StartAttackRoutine();
    }

    void StartAttackRoutine()
    {
        if (attackCoroutine == null)
        {
            attackCoroutine = StartCoroutine(AttackRoutine());
        }
    }

    void StopAttackRoutine()
    {
        if (attackCoroutine != null)
        {
            StopCoroutine(attackCoroutine);
            attackCoroutine = null;
        }

        if (startDelayCoroutine != null)
        {
            StopCoroutine(startDelayCoroutine);
            startDelayCoroutine = null;
        }
    }

    void OnDisable()
    {
        StopAttackRoutine();
    }

    IEnumerator AttackRoutine()
    {
        // The loop has no exit of its own; only StopAttackRoutine ends it.
        while (true)
        {
            UpdateAnimationSpeedMultiplier();
            
            if (ShouldAttack())
            {
                PerformAttack(); 
                // A cooldown clamped to 0 makes WaitForSeconds(0) resume the next frame, so the
                // Shoot flag can be set every frame.
                yield return new WaitForSeconds(CalculateActualCooldown());
            }
            else
            {
                // With no target found, the loop rescans every 1.5 seconds regardless of cooldown,
                // so a zombie entering range may wait up to that long.
                yield return new WaitForSeconds(1.5f);
            }
        }
    }

    void UpdateAnimationSpeedMultiplier()
    {
        if (animator != null)
        {
            // Speeds up the animation only once the cooldown is fully used up. For example,
            // attackCooldown 1 and attackSpeed 2 give extraSpeed 2 - 0.667 = 1.333 and a
            // multiplier of 1 + 1.333/1.5 ≈ 1.89.
            if (CalculateActualCooldown() <= 0)
            {
                float extraSpeed = plantAttributes.attackSpeed - attackCooldown / 1.5f;
                float animationSpeedMultiplier = 1 + Mathf.Clamp(extraSpeed, 0, Mathf.Infinity) / 1.5f;
                animator.SetFloat("Speed", animationSpeedMultiplier);
            }
            else
            {
                animator.SetFloat("Speed", 1);
            }
        }
    }

    public float CalculateActualCooldown()
    {
        // Each point of attackSpeed above 1 removes 1.5 seconds: cooldown 1 with speed 1.4 gives
        // 0.4. A speed below 1 lengthens it: 0.8 gives 1.3.
        float cooldownDeduction = (plantAttributes.attackSpeed - 1f) * 1.5f;
        actualCooldown = attackCooldown - cooldownDeduction;
        return Mathf.Max(actualCooldown, 0); 
    }

    bool ShouldAttack()
    {
        detectedTarget = null; // Reset previous detections
        detectedTargetHealth = null;

        // Lines are checked in list order and the first one whose nearest Zombie-layer collider
        // carries a Zombie wins. If that collider lacks the component, the line counts as empty;
        // nothing behind it is looked at.
        foreach (var line in attackLines)
        {
            Vector2 attackDirection = Quaternion.Euler(0, 0, line.angle) * Vector2.right;
            RaycastHit2D hit = Physics2D.Raycast(rayOrigin.position, attackDirection, attackLineLength, LayerMask.GetMask("Zombie"));

            if (hit.collider != null)
            {
                detectedTarget = hit.collider.GetComponent<Zombie>();
                if (detectedTarget != null)
                {
                    detectedTargetHealth = detectedTarget.GetComponent<ZombieHealth>();
                    return true;
                }
            }
        }

        // The circle is a fallback used only when no line found a target. It takes the first
        // suitable collider in array order, not the nearest. With an empty attackLines list, only
        // this check can find targets.
        if (circularTracking && detectedTarget == null)
        {
            Collider2D[] colliders = Physics2D.OverlapCircleAll(rayOrigin.position, attackLineLength, LayerMask.GetMask("Zombie"));
            foreach (var collider in colliders)
            {
                Zombie zombie = collider.GetComponent<Zombie>();
                if (zombie != null)
                {
                    detectedTarget = zombie;
                    detectedTargetHealth = detectedTarget.GetComponent<ZombieHealth>();
                    return true;
                }
            }
        }

        return detectedTarget != null;
    }
    public Zombie GetDetectedTarget()
    {
        return detectedTarget;
    }
    public ZombieHealth GetDetectedTargetHealth()
    {
        return detectedTargetHealth;
    }
    void PerformAttack()
    {
        if (animator != null)
        {
            // Only raises the flag; projectiles come later from OnShootAnimationComplete.
            animator.SetBool("Shoot", true);
        }
    }

    public void OnShootAnimationComplete()
    {
        if (animator != null)
        {
            animator.SetBool("Shoot", false);
        }
        
        // Started before the bookkeeping below, so volleys spaced by projectileInterval keep
        // firing after this method returns.
        StartCoroutine(ShootProjectiles());
        
        if (equipmentManager != null)
        {
            equipmentManager.NotifyAllItemsOfAttack();
        }
        
        if (plantAttributes != null && plantAttributes.enableAttackSpeedBoost)
        {
            plantAttributes.OnAttackCompleted();
        }
        if (coun)
        {
            attackCount++;
        }
        
        // Checked even when coun is false; the count is then still reset, but Boom is set only
        // when coun is true.
        if (attackCount >= attackThreshold)
        {
            OnAttackThresholdReached();
        }
    }

    public void OnAttackThresholdReached()
    {
        if (coun && animator != null)
        {
            animator.SetBool("Boom", true);
        }
        attackCount = 0;
    }

    IEnumerator ShootProjectiles()
    {
        int totalProjectiles = 1;

        // One roll per attack, shared by all lines and volleys.
        if (hasExtraProjectiles && Random.value < extraProjectileProbability)
        {
            totalProjectiles += projectilesPerAttack;
        }

        for (int i = 0; i < totalProjectiles; i++)
        {
            // Each volley fires once per attack line, so 3 lines and 2 volleys give 6 shots.
            foreach (var line in attackLines)
            {
                Vector2 attackDirection = Quaternion.Euler(0, 0, line.angle) * Vector2.right;
                float launchAngle = line.angle; 

                // 检查是否为 LineProjectile
                if (projectilePrefab.GetComponent<LineProjectile>() != null)
                {
                    // The line's angle is not passed, so every line produces the same line
                    // projectile.
                    ShootLineProjectile(firePoint.position);
                }
                else
                {
                    ShootProjectile(firePoint.position, attackDirection, projectilePrefab, circularTracking, launchAngle);
                }
            }

            // No wait follows the last volley.
            if (i < totalProjectiles - 1)
            {
                yield return new WaitForSeconds(projectileInterval);
            }
        }
    }

    void ShootProjectile(Vector2 origin, Vector2 direction, GameObject projectilePrefab, bool isTracking, float launchAngle)
    {
        // The ray starts at rayOrigin while the projectile spawns at origin (firePoint), so
        // distance is measured from rayOrigin.
        var hit = Physics2D.Raycast(rayOrigin.position, direction, attackLineLength, LayerMask.GetMask("Zombie"));
        var targetZombie = hit.collider != null ? hit.collider.GetComponent<Zombie>() : null;
        int targetRow = targetZombie != null ? targetZombie.pos_row : -1;
        // A miss counts as full range, which gives the largest distance bonus.
        float distanceToTarget = hit.collider != null ? hit.distance : attackLineLength;

        Debug.Log($"Raycast Result: Hit: {hit.collider != null}, Distance to Target: {distanceToTarget}");

        bool isCritical = Random.value < plantAttributes.criticalRate;

        GameObject chosenProjectilePrefab = hasAlternativeProjectile && Random.value < alternativeProjectileProbability
            ? alternativeProjectilePrefab
            : projectilePrefab;

        GameObject projectile = Instantiate(chosenProjectilePrefab, origin, Quaternion.identity);
        Projectile projectileScript = projectile.GetComponent<Projectile>();

        if (projectileScript != null)
        {
            // The int cast truncates: attackPower 20 with multiplier 1.55 gives 31.
            int baseDamage = isCritical ? (int)(plantAttributes.attackPower * plantAttributes.criticalDamageMultiplier) : plantAttributes.attackPower;
            float damageMultiplier = distanceToTarget * damageIncreasePerUnit;
            // For example, base 20, distance 6 and 0.05 per unit give 20 × 1.3 = 26. A miss at
            // range 13 gives 20 × 1.65 = 33.
            int finalDamage = (int)(baseDamage * (1 + damageMultiplier));

            Debug.Log($"Base Damage: {baseDamage}, Damage Increase Per Unit: {damageIncreasePerUnit}, Distance: {distanceToTarget}, Damage Increase Percentage: {damageMultiplier}, Total Damage: {finalDamage}");

            // isTracking already carries circularTracking from ShootProjectiles, so the OR adds
            // nothing on that path.
            InitializeProjectile(projectileScript, finalDamage, isCritical, isTracking || circularTracking, direction.normalized, launchAngle);

            if (isCritical)
            {
                projectile.transform.localScale *= 1.2f; 
            }

            // An arc shot toward empty space gets neither this initialisation nor the velocity
            // below.
            if (useProjectileArc && targetZombie != null)
            {
                projectileScript.InitializeProjectile(hit.point, targetRow);
            }
        }

        // Straight shots are moved here, which relies on a Rigidbody2D on the spawned object.
        if (!useProjectileArc && projectileScript != null)
        {
            projectile.GetComponent<Rigidbody2D>().velocity = direction.normalized * projectileScript.speed;
        }
    }

    void InitializeProjectile(Projectile projectileScript, int damage, bool isCritical, bool isTracking, Vector2 direction, float launchAngle)
    {
        projectileScript.damage = damage; 
        projectileScript.isTracking = isTracking;
        projectileScript.direction = direction;
        projectileScript.useProjectileArc = useProjectileArc;
        projectileScript.hasSetFlightDistance = hasSetFlightDistance;
        projectileScript.flightDistance = attackLineLength;
        projectileScript.launchAngle = launchAngle;

        // When penetration is off, the prefab's own penetration values are left unchanged.
        if (canPenetrate)
        {
            projectileScript.canPenetrate = true;
            projectileScript.penetrationProbability = penetrationProbability;
        }
        
        Debug.Log($"Projectile Initialized with Damage: {damage}, Is Critical: {isCritical}, Is Tracking: {isTracking}, Direction: {direction}, Launch Angle: {launchAngle}");
    }
    
    Transform FindNearestTarget(Vector2 origin)
    {
        // The distance is taken to each collider's transform position, and colliders without a
        // Zombie component are included.
        Collider2D[] colliders = Physics2D.OverlapCircleAll(origin, attackLineLength, LayerMask.GetMask("Zombie"));
        Transform nearestTarget = null;
        float minDistance = Mathf.Infinity;

        foreach (var collider in colliders)
        {
            float distance = Vector2.Distance(origin, collider.transform.position);
            if (distance < minDistance)
            {
                nearestTarget = collider.transform;
                minDistance = distance;
            }
        }

        return nearestTarget;
    }

    float CalculateAngleToTarget(Vector2 origin, Vector2 targetPosition)
    {
        Vector2 directionToTarget = targetPosition - origin;
        // Returns degrees counter-clockwise from +X, in the range -180 to 180.
        return Mathf.Atan2(directionToTarget.y, directionToTarget.x) * Mathf.Rad2Deg;
    }

    float GetDefaultAttackAngle()
    {
        return 0; 
    }

    void ShootLineProjectile(Vector2 origin)
    {
        float attackAngle = 0;
        Transform targetZombie = null;

        if (circularTracking)
        {
            targetZombie = FindNearestTarget(origin);
            if (targetZombie != null)
            {
                attackAngle = CalculateAngleToTarget(origin, targetZombie.position);
            }
        }
        
        // Always spawns projectilePrefab; the alternative prefab and critical hits do not apply to
        // line projectiles.
        GameObject lineProjectileObj = Instantiate(projectilePrefab, origin, Quaternion.Euler(0, 0, attackAngle));
        LineProjectile lineProjectileScript = lineProjectileObj.GetComponent<LineProjectile>();

        if (lineProjectileScript != null)
        {
            // Measures distance along attackAngle, which is 0 (+X) unless tracking found a target.
            var hit = Physics2D.Raycast(rayOrigin.position, new Vector2(Mathf.Cos(attackAngle * Mathf.Deg2Rad), Mathf.Sin(attackAngle * Mathf.Deg2Rad)), attackLineLength, LayerMask.GetMask("Zombie"));
            float distanceToTarget = hit.collider != null ? hit.distance : attackLineLength;

            Debug.Log($"Raycast Result: Hit: {hit.collider != null}, Distance to Target: {distanceToTarget}");

            lineProjectileScript.lineLength = attackLineLength;
            float damageMultiplier = distanceToTarget * damageIncreasePerUnit;
            int finalDamage = (int)(plantAttributes.attackPower * (1 + damageMultiplier));

            Debug.Log($"Base Damage: {plantAttributes.attackPower}, Damage Increase Per Unit: {damageIncreasePerUnit}, Distance: {distanceToTarget}, Damage Increase Percentage: {damageMultiplier}, Total Damage: {finalDamage}");

            lineProjectileScript.damage = finalDamage;

            if (circularTracking)
            {
                lineProjectileScript.isTracking = true;
                lineProjectileScript.angle = attackAngle;
            }
            else
            {
                // Without circular tracking the angle is always 0, pointing along +X.
                lineProjectileScript.angle = GetDefaultAttackAngle();
            }
        }
    }

    void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.green;

        foreach (var line in attackLines)
        {
            Vector2 attackDirection = Quaternion.Euler(0, 0, line.angle) * Vector2.right;
            // Uses lineLength rather than attackLineLength, so the gizmo shows the configured
            // range, including in edit mode.
            Vector3 endPoint = rayOrigin.position + (Vector3)attackDirection * lineLength;
            Gizmos.DrawLine(rayOrigin.position, endPoint);
        }

        if (circularTracking)
        {
            DrawCircularGizmo();
        }
    }

    void DrawCircularGizmo()
    {
        Gizmos.DrawWireSphere(rayOrigin.position, lineLength);
    }
}
