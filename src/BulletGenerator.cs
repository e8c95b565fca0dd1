/*
 * Finds the zombie with the most close neighbours, places a marker on its spot and drops a bullet
 * onto it from ten units above. SpawnBulletAtMostCrowdedZombie rolls a critical hit from the
 * Plantsx component's rate and scores every zombie tagged "Zombie" through CountNearbyZombies and
 * IsWithinSquareRange. It then spawns the marker and bullet, sets the bullet's damage and hands it
 * to the MoveBulletOverTime coroutine. The target point is copied once at spawn, so the bullet
 * lands where the zombie stood then, not where it has walked since. Plantsx and the Animator are
 * fetched in Start, so the spawn method relies on Start having run.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BulletGenerator : MonoBehaviour
{
    public Plantsx plantAttributes;
    public GameObject bulletPrefab;
    /// <summary>
    /// Seconds the drop takes, from ten units above down to the target point.
    /// </summary>
    [SerializeField] private float bulletLifeTime = 1.5f;
    public GameObject markerPrefab;

    private Animator animator;

    void Start()
    {
        plantAttributes = GetComponent<Plantsx>();
        animator = GetComponent<Animator>();
    }
    
    public void SpawnBulletAtMostCrowdedZombie()
    {
        // Random.value lies between 0 and 1, so a criticalRate of 0.25 crits about one shot in
        // four and a rate of 0 never crits.
        bool isCriticalHit = Random.value < plantAttributes.criticalRate;

        if (animator != null)
        {
            animator.SetBool("Boom", false);
        }

        GameObject[] zombies = GameObject.FindGameObjectsWithTag("Zombie");
    
        if (zombies.Length == 0)
        {
            Debug.LogWarning("No zombies found in the scene.");
            return;
        }

        Dictionary<GameObject, int> zombieDensityMap = new Dictionary<GameObject, int>();

        foreach (GameObject zombie in zombies)
        {
            // Each call searches the scene again, so this pass compares every zombie with every
            // other one, n times n.
            int nearbyZombiesCount = CountNearbyZombies(zombie);
            zombieDensityMap[zombie] = nearbyZombiesCount;
        }

        GameObject mostCrowdedZombie = null;
        // Starting below zero lets a lone zombie with no neighbours still win; on a tie the entry
        // enumerated first stays chosen.
        int maxDensity = -1;

        foreach (KeyValuePair<GameObject, int> entry in zombieDensityMap)
        {
            if (entry.Value > maxDensity)
            {
                mostCrowdedZombie = entry.Key;
                maxDensity = entry.Value;
            }
        }

        if (mostCrowdedZombie != null)
        {
            Vector3 markerPosition = mostCrowdedZombie.transform.position;
            GameObject surpriseMarker = Instantiate(markerPrefab, markerPosition, Quaternion.identity);
            // The bullet spawns straight above the target and is pulled down onto it by
            // MoveBulletOverTime.
            Vector3 spawnPosition = mostCrowdedZombie.transform.position + new Vector3(0f, 10f, 0f);
            GameObject bullet = Instantiate(bulletPrefab, spawnPosition, Quaternion.identity);
            
            Projectile projectileScript = bullet.GetComponent<Projectile>();
            if (projectileScript != null)
            {
                // The cast truncates the product, so an attackPower of 5 with a multiplier of 1.5
                // deals 7, not 7.5.
                int damageToApply = isCriticalHit ? (int)(plantAttributes.attackPower * plantAttributes.criticalDamageMultiplier) : plantAttributes.attackPower;
                projectileScript.damage = damageToApply;
            }
            
            StartCoroutine(MoveBulletOverTime(bullet, mostCrowdedZombie.transform.position, bulletLifeTime));
        }
        else
        {
            Debug.LogError("Failed to find a valid zombie for spawning a bullet.");
        }
    }

    IEnumerator MoveBulletOverTime(GameObject bullet, Vector3 targetPosition, float duration)
    {
        Projectile projectileScript = bullet.GetComponent<Projectile>();
        
        Vector3 startPosition = bullet.transform.position;
        float elapsedTime = 0f;

        while (elapsedTime < duration)
        {
            elapsedTime += Time.deltaTime;
            // On the last frame t can pass 1; Lerp clamps it, and the position is snapped to the
            // target after the loop anyway.
            float t = elapsedTime / duration;

            bullet.transform.position = Vector3.Lerp(startPosition, targetPosition, t);
            yield return null;
        }

        bullet.transform.position = targetPosition;
        
        // Removal goes through the projectile's own DestroyProjectile, so its shadow and any
        // secondary shot are handled there.
        projectileScript.DestroyProjectile();
    }

    int CountNearbyZombies(GameObject targetZombie)
    {
        int count = 0;
        GameObject[] allZombies = GameObject.FindGameObjectsWithTag("Zombie");

        foreach (GameObject zombie in allZombies)
        {
            // The zombie itself is skipped, so the count is of neighbours only.
            if (zombie != targetZombie && IsWithinSquareRange(targetZombie.transform.position, zombie.transform.position, 1.5f))
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Tests a square rather than a circle and ignores z: with a half size of 1.5, an offset of
    /// (1.5, 1.5) counts but (1.6, 0) does not.
    /// </summary>
    bool IsWithinSquareRange(Vector3 center, Vector3 point, float halfSize)
    {
        float dx = Mathf.Abs(center.x - point.x);
        float dy = Mathf.Abs(center.y - point.y);
        return dx <= halfSize && dy <= halfSize;
    }
}
