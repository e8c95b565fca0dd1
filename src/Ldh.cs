/*
 * Turns arcing projectiles that pass through this plant into flame projectiles. Start builds a
 * lookup from each pair's normal projectile code to its flame prefab. When a Projectile with a
 * mapped code enters the trigger, the mapped prefab is spawned at the same position and rotation.
 * The new projectile takes over the flight state through CopyProjectileProperties, gets its damage
 * scaled by the plant's attackPower, and the original is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

public class Ldh : MonoBehaviour
{
    public List<ProjectilePair> projectilePairs = new List<ProjectilePair>();
    /// <summary>
    /// Filled only in Start; a later pair with the same code replaces the earlier one, and pairs
    /// with an empty code or no flame prefab are left out.
    /// </summary>
    private Dictionary<string, GameObject> projectileToFlameProjectileMap = new Dictionary<string, GameObject>();
    public Plantsx plantsx;
    void Start()
    {
        foreach (var pair in projectilePairs)
        {
            if (!string.IsNullOrEmpty(pair.normalProjectileCode) && pair.flameProjectile != null)
            {
                projectileToFlameProjectileMap[pair.normalProjectileCode] = pair.flameProjectile;
            }
        }
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        // 确认碰撞到的是 Projectile 组件（普通投射物）
        Projectile projectile = other.GetComponent<Projectile>();
        if (projectile != null && projectileToFlameProjectileMap.TryGetValue(projectile.code, out GameObject flameProjectilePrefab))
        {
            //仅弧线投射物起作用
            if (projectile.useProjectileArc)
            {
                // 替换为火焰投射物
                GameObject flameProjectile = Instantiate(flameProjectilePrefab, other.transform.position, other.transform.rotation);
                // If the spawned prefab has no Projectile, it stays in the scene and the original
                // flies on unchanged.
                Projectile flameProjectileScript = flameProjectile.GetComponent<Projectile>();
                if (flameProjectileScript != null)
                {
                    // 传递原始投射物的属性
                    CopyProjectileProperties(projectile, flameProjectileScript);
                    if (plantsx != null && projectile != null)
                    {
                        float extraDamageMultiplier = plantsx.attackPower * 0.025f; // 每点攻击力额外增加 2.5% 的伤害
                        // Each attack point adds 2.5%: attackPower 20 gives ×1.5, so 40 damage
                        // becomes 60. Without plantsx, the flame keeps its prefab's own damage,
                        // since damage is not copied.
                        flameProjectileScript.damage = (int)(projectile.damage * (1 + extraDamageMultiplier));
                    }

                    // 销毁原始投射物
                    projectile.DestroyProjectile();
                }
            }
        }
    }


    /// <summary>
    /// Copies flight, knockback, tracking, penetration and arc timing fields so the replacement
    /// resumes the original's path mid-flight; code and damage are not copied.
    /// </summary>
    void CopyProjectileProperties(Projectile source, Projectile target)
    {
        target.launchAngle = source.launchAngle;
        target.hasSetFlightDistance = source.hasSetFlightDistance;
        target.flightDistance = source.flightDistance;
        target.canKnockback = source.canKnockback;
        target.knockbackDistance = source.knockbackDistance;
        target.knockbackDuration = source.knockbackDuration;
        target.lifeTime = source.lifeTime;
        target.speed = source.speed;
        target.isTracking = source.isTracking;
        target.direction = source.direction;
        target.maxTurnAngle = source.maxTurnAngle;
        target.useProjectileArc = source.useProjectileArc;
        target.rotationSpeed = source.rotationSpeed;
        target.canPenetrate = source.canPenetrate;
        target.penetrationProbability = source.penetrationProbability;
        target.targetRow = source.targetRow;
        target.initialPos = source.initialPos;
        target.a = source.a;
        target.b = source.b;
        target.traveledDistance = source.traveledDistance;
        target.shadowPrefab = source.shadowPrefab;
        target.startTime = source.startTime;
        target.totalTime = source.totalTime;
        target.targetPosition = source.targetPosition;
    }
}
