/*
 * Fires projectiles and refreshes attack speed for a plant. Gxgs forwards to the Dxgjb on the
 * child named Shexian. Kuz spawns a projectile here with damage attackPower, or on a critical roll
 * attackPower × criticalDamageMultiplier truncated to int, for example 10 × 1.55 = 15.
 */
using UnityEngine;

public class Ku : MonoBehaviour
{
    public GameObject projectilePrefab;  // 植物射出的子弹
    public Plantsx plantsxScript;        // 当前植物的属性脚本

    public void Gxgs()
    {
        Transform rayOriginTransform = transform.Find("Shexian");
        if (rayOriginTransform != null)
        {
            Dxgjb shexianScript = rayOriginTransform.GetComponent<Dxgjb>();
            if (shexianScript != null)
            {
                shexianScript.CheckForNearbyZombies();
            }
        }
    }

    public void Kuz()
    {
        bool isCriticalHit = Random.value < plantsxScript.criticalRate;
        GameObject projectile = Instantiate(projectilePrefab, transform.position, Quaternion.identity);
        Projectile projectileScript = projectile.GetComponent<Projectile>();
        if (projectileScript != null)
        {
            int newDamage = isCriticalHit ? (int)(plantsxScript.attackPower * plantsxScript.criticalDamageMultiplier) : plantsxScript.attackPower;
            projectileScript.damage = newDamage;
        }
    }
}
