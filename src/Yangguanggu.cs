/*
 * With probability gaLv, destroys a Projectile that enters this trigger and spawns
 * prefabToInstantiate at this object's position.
 */
using UnityEngine;

public class Yangguanggu : MonoBehaviour
{
    public GameObject prefabToInstantiate; // 需要实例化的预制体
    public float gaLv; // 概率值

    void OnTriggerEnter2D(Collider2D other)
    {
        Projectile projectile = other.gameObject.GetComponent<Projectile>();
        // Random.value lies in [0, 1], so a gaLv of 0.3 converts about 30% of projectiles; objects
        // without a Projectile are ignored.
        if (projectile != null && Random.value <= gaLv)
        {
            projectile.DestroyProjectile();
            Instantiate(prefabToInstantiate, transform.position, Quaternion.identity);
        }
    }
}
