/*
 * On each attack, places one trap at the position of every object tagged Zombie, at most once
 * every spawnInterval seconds. Any spawned trap whose 2D collider is not a trigger is switched to
 * one.
 */
using UnityEngine;

public class TrapGenerator : MonoBehaviour, ISpecialEffect
{
    public GameObject trapPrefab;
    [SerializeField]
    private float spawnInterval = 8f;  // Default interval is 8 seconds
    /// <summary>
    /// Starts at 0, so the first attack after the scene starts always spawns traps.
    /// </summary>
    private float nextSpawnTime;

    // Implement the interface method
    public void OnItemAttack(Item item)
    {
        // The coroutine's check and spawn run right away inside this call, because the code before
        // its first yield runs immediately.
        StartCoroutine(GenerateTrapCoroutine());
    }

    // Coroutine for generating traps
    System.Collections.IEnumerator GenerateTrapCoroutine()
    {
        if (Time.time >= nextSpawnTime)
        {
            SpawnTrap();
            // Time.time follows the time scale, so pauses and speed changes stretch or shrink the
            // interval. The timer resets even when no zombies were found.
            nextSpawnTime = Time.time + spawnInterval;
        }

        yield return null; // No other functionality implemented here
    }

    // Spawn trap
    void SpawnTrap()
    {
        GameObject[] zombies = GameObject.FindGameObjectsWithTag("Zombie");
        foreach (GameObject zombie in zombies)
        {
            // Each zombie gets its own trap, so three zombies give three traps.
            GameObject instantiatedTrap = Instantiate(trapPrefab, zombie.transform.position, Quaternion.identity);
            Collider2D trapCollider = instantiatedTrap.GetComponent<Collider2D>();
            
            // A trap without a collider stays in the scene; only the trigger setup is skipped for
            // it.
            if (trapCollider == null)
            {
                Debug.LogError("Trap collider is missing on the trap object.");
                continue;
            }

            if (!trapCollider.isTrigger)
            {
                // Automatically set as trigger if not already
                trapCollider.isTrigger = true;
            }
        }
    }
}
