/*
 * Turns straight-flying projectiles that enter this plant's trigger into flame versions. Start
 * maps each pair's normal projectile code to its flame prefab. A Projectile with a mapped code and
 * useProjectileArc false is replaced by the mapped prefab at the same position and rotation. The
 * replacement inherits its flight state and gets damage raised from the plant's attackPower, and
 * the original is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

public class TorchStump : MonoBehaviour
{
    public List<ProjectilePair> projectilePairs = new List<ProjectilePair>();
    /// <summary>
    /// Built once in Start; duplicate codes keep the last pair, and entries with an empty code or
    /// null prefab are skipped.
    /// </summary>
    private Dictionary<string, GameObject> projectileToFlameProjectileMap = new Dictionary<string, GameObject>();
    public Plantsx plantsx;
    void Start()
    {
            foreach(var pair in projectilePairs)
            {
                if(!string.IsNullOrEmpty(pair.normalProjectileCode) && pair.flameProjectile != null)
                {
                    projectileToFlameProjectileMap[pair.normalProjectileCode] = pair.flameProjectile;
                }
            }
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        // 确认碰撞到的是 Projectile 组件（普通投射物）
        Projectile projectile = other.GetComponent<Projectile>();
        if(projectile != null && projectileToFlameProjectileMap.TryGetValue(projectile.code, out GameObject flameProjectilePrefab))
        {
            // Arcing projectiles pass through unchanged; only straight shots are converted.
            if(!projectile.useProjectileArc)
            {
                // 替换为火焰投射物
                GameObject flameProjectile = Instantiate(flameProjectilePrefab, other.transform.position, other.transform.rotation);
                Projectile flameProjectileScript = flameProjectile.GetComponent<Projectile>();
                // With no Projectile on the spawned prefab, the new object stays and the original
                // is not destroyed.
                if (flameProjectileScript != null)
                {
                    // 传递原始投射物的属性
                    CopyProjectileProperties(projectile, flameProjectileScript);
                    if (plantsx != null && projectile != null)
                    {
                        float extraDamageMultiplier = plantsx.attackPower * 0.025f; // 每点攻击力额外增加 2.5% 的伤害
                        // Damage grows 2.5% per attack point on top of the original's damage:
                        // attackPower 10 gives ×1.25, so 40 becomes 50 after truncation to int.
                        flameProjectileScript.damage = (int)(projectile.damage * (1 + extraDamageMultiplier));
                    }

                    // 销毁原始投射物
                    projectile.DestroyProjectile();
                }
            }
        }
    }


    /// <summary>
    /// Transfers movement, knockback, tracking, penetration and arc state so the flame projectile
    /// continues from where the original was; damage and code are left to the prefab and the
    /// caller.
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
