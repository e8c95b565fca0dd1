using UnityEngine;

/// <summary>
/// Item effect that fires one tracking water drop to the right on each attack. The drop's damage is
/// half the owning plant's attack power, rounded up.
/// </summary>
public class Flg : MonoBehaviour, ISpecialEffect
{
    public GameObject waterDropPrefab; 
    public Transform firePoint; 

    private Plantsx plantScript; // Plantsx component

    // Implements method to modify item
    public void OnItemAttack(Item item)
    {
        // The plant is looked up once and cached. If the item is later moved under another plant,
        // this keeps using the first one it found.
        if (plantScript == null)
        {
            // Find Plantsx component starting from the parent of Item
            Transform parentTransform = item.transform.parent;
            plantScript = FindPlantsxComponent(parentTransform);
            if (plantScript == null)
            {
                Debug.LogWarning("Could not find Plantsx component on any parent of the item.");
                return;
            }
        }

        // Fire water drops towards the right
        if (firePoint != null && waterDropPrefab != null)
        {
            Vector2 flightDirection = Vector2.right; // Fixed to the right
            
            ShootWaterDrop(firePoint.position, flightDirection, plantScript);
        }
        else
        {
            Debug.LogError("Fire point or water drop prefab is not set.");
        }
    }

    // Instantiate water drop and set flight direction
    private void ShootWaterDrop(Vector3 position, Vector2 direction, Plantsx plantsx)
    {
        GameObject waterDropInstance = Instantiate(waterDropPrefab, position, Quaternion.identity);
        Projectile projectileScript = waterDropInstance.GetComponent<Projectile>();
        if (projectileScript != null)
        {
            projectileScript.direction = direction;

            projectileScript.isTracking = true;

            if (plantsx != null)
            {
                // Rounded up, so attack power 5 gives 3 damage and 1 gives 1.
                projectileScript.damage = Mathf.CeilToInt(plantsx.attackPower / 2f);
            }
            else
            {
                Debug.LogError("Plantsx reference is not set.");
            }
        }
        else
        {
            Debug.LogError("Water drop prefab does not have a Projectile component.");
        }
    }

    // Method to find Plantsx component
    private Plantsx FindPlantsxComponent(Transform transform)
    {
        // Climbs from the item's parent to the root and returns null when no ancestor has Plantsx.
        if (transform == null)
        {
            return null;
        }

        Plantsx plantsx = transform.GetComponent<Plantsx>();
        if (plantsx != null)
        {
            return plantsx;
        }

        // Recursively find in the parent object
        return FindPlantsxComponent(transform.parent);
    }
}
