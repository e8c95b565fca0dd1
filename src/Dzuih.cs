/*
 * Drives a plant that swallows its target and then chews it down. Attack asks PlantAttack for the
 * detected zombie, records its current health, calls Diesj on it and starts the Jujue animation.
 * Each Chewing call subtracts attackPower from that stored health and reports the attack to the
 * equipment, speed boost and skill counters. Jujue ends once the stored health reaches zero. The
 * shared Zwjc addPower is added once in Start, and AddPower raises both that shared value and this
 * plant's own attackPower.
 */
using UnityEngine;

public class Dzuih : MonoBehaviour
{
    public PlantAttack plantAttack; // 引用PlantAttack脚本
    public Plantsx plantsx; // 引用Plantsx脚本
    public EquipmentManager equipmentManager; // 引用装备管理器

    public ZombieHealth currentTargetHealth; // 当前捕获的僵尸血量脚本
    public float storedHealth; // 存储的僵尸生命值

    private Animator animator;

    void Start()
    {
        animator = GetComponent<Animator>();
        if (plantAttack == null)
        {
            plantAttack = GetComponent<PlantAttack>();
        }

        if (plantsx == null)
        {
            plantsx = GetComponent<Plantsx>();
        }
        if (plantsx != null)
        {
            plantsx.attackPower += Zwjc.Instance.addPower;
        }
    }

    void Update()
    {
        
    }
    void UpdateCurrentTarget()
    {
        currentTargetHealth = plantAttack.GetDetectedTargetHealth(); // 更新检测到的目标
        if (currentTargetHealth != null)
        {
            storedHealth = currentTargetHealth.currentHealth;  // 更新存储的生命值
        }
    }

    public void Attack()
    {
        UpdateCurrentTarget();

        if (currentTargetHealth != null)
        {
            storedHealth = currentTargetHealth.currentHealth;
            currentTargetHealth.Diesj();
            animator.SetBool("Jujue", true);
        }
    }

    public void Chewing()
    {
        animator.SetBool("Shoot", false);
        // Example: 300 stored health and attackPower 20 end chewing on the fifteenth call.
        storedHealth -= plantsx.attackPower; // 每次咀嚼减少攻击力的血量
        if (storedHealth <= 0)
        {
            animator.SetBool("Jujue", false);
            storedHealth = 0f;
        }

        // 通知装备管理器攻击次数
        if (equipmentManager != null)
        {
            equipmentManager.NotifyAllItemsOfAttack();
        }
        // 通知PlantsX攻击完成
        if (plantsx != null && plantsx.enableAttackSpeedBoost)
        {
            plantsx.OnAttackCompleted();
        }
        // 如果coun为true，则attackCount加一
        if (plantAttack.coun)
        {
            plantAttack.attackCount += 1;
        }
        // Checked on every chew, whether or not coun allowed the count to rise.
        if (plantAttack.attackCount >= plantAttack.attackThreshold)
        {
            plantAttack.OnAttackThresholdReached();  // 达到阈值，调用技能触发方法

        }
        UpdateAnimationSpeed();

    }
    void UpdateAnimationSpeed()
    {
        if (animator != null)
        {
            // Only half of the attack speed change reaches the animation: attackSpeed 2 gives 1.5,
            // and 0.5 gives 0.75.
            float speedMultiplier = 1f + (plantsx.attackSpeed - 1f) / 2;
            animator.SetFloat("JSpeed", speedMultiplier);
        }
    }

    public void AddPower()
    {
        if (Zwjc.Instance != null)
        {
            Zwjc.Instance.IncreaseAddPower();
        }
        if (plantsx != null)
        {
            plantsx.attackPower += 1;
        }
    }
}
