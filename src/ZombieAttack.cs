/*
 * Each frame the zombie searches a box around itself for a plant, holds the animator's Attack flag
 * true while one is found and false otherwise. The flag only drives the animation, and damage is
 * dealt only when OnAttackHit is called. After each hit it re-checks that the plant is still in
 * the box and drops the target if not. Eating the plant with code "2004" sets the sibling Zombie's
 * isNauseous flag, which starts that component's nauseous sequence and disables this one for a
 * while.
 */
using UnityEngine;

public class ZombieAttack : MonoBehaviour
{
    public int attackDamage = 10;
    public float rangeLeft = 1f;
    public float rangeUp = 1f;
    /// <summary>
    /// Gates only OnAttackHit; detection and the Attack animation still run while it is false.
    /// </summary>
    public bool canAttack = true;

    private Plantsx targetPlant;
    private Animator animator;
    public Vector2 offset = Vector2.zero;

    private AudioManager audioManager;
    [SerializeField] private AudioClip[] attackSounds;

    void Start()
    {
        audioManager = AudioManager.Instance;
        animator = GetComponent<Animator>();
        if (animator == null)
        {
            Debug.LogError("Zombie needs an Animator component for attack animation.");
        }
    }

    void Update()
    {
        DetectAndSetTarget();
    }

    void DetectAndSetTarget()
    {
        // Calculate the center of the detection area with the offset
        Vector2 detectionPosition = transform.position + (Vector3)offset;
        // The box is centred on detectionPosition, spanning rangeLeft in width and rangeUp in
        // height. For example, position (3,2) with offset (-0.5,0) and both ranges 1 covers x 2 to
        // 3 and y 1.5 to 2.5.
        Vector2 detectionSize = new Vector2(rangeLeft, rangeUp);

        // Perform an overlap box detection within the range
        Collider2D[] hits = Physics2D.OverlapBoxAll(detectionPosition, detectionSize, 0f);

        // The first hit that has both the Plant tag and a Plantsx component becomes the target,
        // and any later hits are ignored.
        foreach (var hit in hits)
        {
            if (hit.gameObject.CompareTag("Plant"))
            {
                Plantsx plant = hit.GetComponent<Plantsx>();
                if (plant != null)
                {
                    targetPlant = plant;
                    // This runs every frame while a plant stays in the box, so Attack is set true
                    // again each time.
                    StartAttack(); // Start attacking when a target is found
                    return;
                }
            }
        }

        // No plant in the box, for example after the target was eaten: stop attacking.
        StopAttack();
        targetPlant = null;
    }

    void StartAttack()
    {
        if (targetPlant == null)
        {
            Debug.LogWarning("No target plant to attack. Aborting attack.");
            return;
        }

        if (animator != null)
        {
            animator.SetBool("Attack", true);
        }
    }

    public void OnAttackHit()
    {
        if (canAttack && targetPlant != null)
        {
            // Deal damage in one attack without delay
            PlantHealth plantHealth = targetPlant.GetComponent<PlantHealth>();
            if (plantHealth != null)
            {
                plantHealth.TakeDamage(attackDamage);
            }
            else
            {
                Debug.LogWarning("Target plant does not have a PlantHealth component.");
            }

            PlayRandomAttackSound();
            // Zombie.Update sees the flag's rising edge on its next frame and starts the nauseous
            // sequence.
            if (targetPlant.plantCode == "2004")
            {
                Zombie zombieScript = GetComponent<Zombie>();
                if (zombieScript != null)
                {
                    zombieScript.isNauseous = true;
                }
            }

            // Stop attacking if the plant is destroyed or out of range
            Vector2 detectionPosition = transform.position + (Vector3)offset;
            Vector2 detectionSize = new Vector2(rangeLeft, rangeUp);

            float rangeXMin = detectionPosition.x - detectionSize.x / 2f;
            float rangeXMax = detectionPosition.x + detectionSize.x / 2f;
            float rangeYMin = detectionPosition.y - detectionSize.y / 2f;
            float rangeYMax = detectionPosition.y + detectionSize.y / 2f;

            Vector2 plantPosition = targetPlant.transform.position;
            // Only the plant's pivot is tested, so a plant whose collider still overlaps the box
            // can be dropped here. DetectAndSetTarget picks it up again on the next frame.
            if (plantPosition.x < rangeXMin || plantPosition.x > rangeXMax || plantPosition.y < rangeYMin || plantPosition.y > rangeYMax || !targetPlant.gameObject.activeInHierarchy)
            {
                targetPlant = null;
                StopAttack();
            }
        }
    }

    void StopAttack()
    {
        animator.SetBool("Attack", false);
    }

    void PlayRandomAttackSound()
    {
        if (attackSounds.Length > 0 && audioManager != null)
        {
            int randomIndex = Random.Range(0, attackSounds.Length);
            audioManager.PlaySound(attackSounds[randomIndex]);
        }
    }

    void OnDrawGizmosSelected()
    {
        // Draws in the editor the same box that DetectAndSetTarget tests.
        Gizmos.color = Color.red;
        Vector2 detectionPosition = transform.position + (Vector3)offset;
        Vector2 detectionSize = new Vector2(rangeLeft, rangeUp);
        Gizmos.DrawWireCube(detectionPosition, detectionSize);
    }
}
