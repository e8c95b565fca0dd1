using UnityEngine;

/// <summary>
/// Any collider entering this trigger that has a ZombieHealth is killed at once, whatever its
/// remaining health.
/// </summary>
public class TriggerToKillZombie : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D other)
    {
        // Log the name of the object that entered the trigger
        Debug.Log("Trigger entered by: " + other.gameObject.name);

        ZombieHealth zombieHealth = other.GetComponent<ZombieHealth>();
        if (zombieHealth != null)
        {
            Debug.Log("Zombie detected, calling Die method.");
            // Call the Die method of ZombieHealth
            zombieHealth.Die();
        }
        else
        {
            Debug.LogWarning("No ZombieHealth component found on the object that entered the trigger.");
        }
    }
}
