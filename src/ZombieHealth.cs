/*
 * Tracks a zombie's health and turns fixed fractions of initialHealth into visible stages. At 66%
 * it loses an arm, at 33% its head, which also starts bleeding and runs Die, and at 8% the
 * Animator's Die flag is set. Die disables the collider and attack, rolls one drop, calls BondJg
 * and raises OnDestroyed. Hits flash the saved renderers with one shared bright material for 0.1
 * s; materials saved at Start let the flash be undone. FadeOutAndDestroy and the two death-sound
 * methods are public and not called within this class.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Events;


public class ZombieHealth : MonoBehaviour, Destroyable
{
    public int initialHealth = 100;

    public int currentHealth;
    /// <summary>
    /// Set only by PlayDeathAnimation; Die does not set it.
    /// </summary>
    private bool isDead = false;
    // 掉落的道具
    public List<DropItem> dropItems = new List<DropItem>();

    public AudioClip[] hitSounds;
    public AudioClip headSound;
    public AudioClip handSound;
    public AudioClip firstDeathSound;
    public AudioClip secondDeathSound;

    private AudioManager audioManager;
    public event UnityAction OnDestroyed;

    private Material hitMaterial;
    // 变亮倍数，可调节
    public float highlightMultiplier = 1.2f;
    /// <summary>
    /// Material each renderer had at Start, put back after a hit flash.
    /// </summary>
    private Dictionary<Renderer, Material> originalMaterials = new Dictionary<Renderer, Material>();
    /// <summary>
    /// Each body stage runs once; these flags keep later hits from repeating it.
    /// </summary>
    private bool hasLostArm = false;
    private bool hasLostHead = false;
    private Animator animator;

    public ZombieArmor headArmor;
    public SpriteRenderer zombieupper;
    public SpriteRenderer zombieNoArm;
    public SpriteRenderer zombielower;
    public GameObject zombiehand;
    public GameObject zombiehead;
    public GameObject hand;
    public GameObject head;




    /// <summary>
    /// Computed once in Start: with initialHealth 100 they are 66, 33 and 8, and changing
    /// initialHealth later does not move them.
    /// </summary>
    private float healthThreshold66Percent;
    private float healthThreshold33Percent;
    private float healthThreshold08Percent;

    void Start()
    {
        audioManager = AudioManager.Instance;

        healthThreshold66Percent = initialHealth * 0.66f;
        healthThreshold33Percent = initialHealth * 0.33f;
        healthThreshold08Percent = initialHealth * 0.08f;

        currentHealth = initialHealth;

        GetRenderersAndSaveOriginalMaterials();

        // All renderers share this copy of the first saved material during a flash; with no
        // renderers it stays null and hits do not flash.
        if (hitMaterial == null && originalMaterials.Count > 0)
        {
            hitMaterial = new Material(originalMaterials.First().Value);  // 简单复制一个

        }

        animator = GetComponent<Animator>();
        if (animator == null)
        {
            Debug.LogError("Zombie needs an Animator component for death animation.");
        }
    }

    /// <summary>
    /// Walks the whole hierarchy from this object down, saving each renderer's material once.
    /// </summary>
    void GetRenderersAndSaveOriginalMaterials(Transform parent = null)
    {
        if (parent == null)
        {
            parent = transform;
        }

        Renderer renderer = parent.GetComponent<Renderer>();
        if (renderer != null && !originalMaterials.ContainsKey(renderer))
        {
            originalMaterials[renderer] = renderer.material;
        }

        foreach (Transform child in parent)
        {
            GetRenderersAndSaveOriginalMaterials(child);
        }
    }

    // 受到伤害
    public void TakeDamage(int damage)
    {
        DamagePopupManager.Instance.ShowDamage(damage, transform.position);

        // 变亮
        ChangeRendererColors(Color.white * highlightMultiplier);
        StartCoroutine(RestoreOriginalColor());
        // While headArmor exists each hit goes to it first. Only a hit that leaves durability at 0
        // or below also reaches the body, and then in full.
        if (headArmor != null)
        {
            headArmor.TakeDamage(damage);
            if (headArmor.durability > 0)
            {
                // 如果护甲还有耐久度，那么不对僵尸本体造成伤害
                return;
            }
        }

        currentHealth -= damage;
        Debug.Log("Zombie's current health: " + currentHealth);

        // 更新僵尸表现形态
        if (currentHealth <= healthThreshold66Percent && !hasLostArm)
        {
            ToggleSpriteRenderer(zombieupper, false);
            ToggleSpriteRenderer(zombieNoArm, true);
            ToggleSpriteRenderer(zombielower, false);

            ToggleGameObjectActive(zombiehand, false);
            ToggleGameObjectActive(hand, true);
            hasLostArm = true;
        }

        if (currentHealth <= healthThreshold33Percent && !hasLostHead)
        {
            
            ToggleGameObjectActive(zombiehead, false);
            ToggleGameObjectActive(head, true);
            hasLostHead = true;
            // Die runs at the 33% stage, not at 0, so drops and OnDestroyed come with the head
            // loss.
            StartBleeding();
            Die();

        }

        if (currentHealth <= healthThreshold08Percent && !isDead)
        {
            PlayDeathAnimation();
        }
    }
    void StartBleeding()
    {
        StartCoroutine(BleedRoutine());
    }

    /// <summary>
    /// Each tick removes 2.5% of the 33% threshold, truncated to int but at least 1: with
    /// initialHealth 100 that is 1 a tick.
    /// </summary>
    private IEnumerator BleedRoutine()
    {
        float bleedPerTick = healthThreshold33Percent * 0.025f;
        // Bleeding from 30 reaches 8 after 22 ticks, about 2.2 seconds, and goes on until health
        // is 0 or below.
        while (currentHealth > 0)
        {
            currentHealth -= Mathf.Max(1, (int)bleedPerTick);

            // Die has already raised OnDestroyed when bleeding began, so it is not raised again.
            if (currentHealth <= healthThreshold08Percent && !isDead)
            {
                PlayDeathAnimation();
            }

            yield return new WaitForSeconds(0.1f);  // 每0.1秒减血一次，可以调整
        }
    }
    void OnTriggerEnter2D(Collider2D other)
    {

        if (other.CompareTag("DeathZone"))
        {
            // Die runs before Destroy so drops and OnDestroyed still happen.
            Die();
            Destroy(gameObject);
        }
    }



    // 当僵尸死亡时调用
    public void Die()
    {
        // 禁用碰撞器确保僵尸不会再次碰撞到其他物体
        DisableCollider();

        // 停止僵尸的攻击行为
        DisableAttack();
        // 随机掉落道具
        DropRandomItem();

        BondJg.Instance.Zengjia();//给进度条加一k
        OnDestroyed?.Invoke();


    }

    public void Diesj()
    {
        Die();

        Destroy(gameObject);
    }

    void DisableCollider()
    {
        Collider2D collider = GetComponent<Collider2D>();
        if (collider != null)
        {
            collider.enabled = false;
        }
    }

    void DisableAttack()
    {
        ZombieAttack zombieAttack = GetComponent<ZombieAttack>();
        if (zombieAttack != null)
        {
            zombieAttack.canAttack = false;
        }
    }


    void DropRandomItem()
    {
        // 生成一个逐渐增加的概率列表
        List<float> progressiveProbabilities = new List<float>();
        float sum = 0f;
        foreach (var dropItem in dropItems)
        {
            sum += dropItem.dropChance;
            progressiveProbabilities.Add(sum);
        }

        // 如果总概率小于等于0或者没有可掉落的道具，则不掉落任何物品
        if (sum <= 0f || dropItems.Count == 0) return;

        // Weights need not sum to 1. With chances 0.2 and 0.5 the running sums are 0.2 and 0.7: a
        // point below 0.2 picks the first item, and one from 0.2 up to 0.7 the second.
        float randomPoint = Random.value * sum;

        // 根据逐渐增加的概率列表选择要掉落的物品
        for (int i = 0; i < progressiveProbabilities.Count; i++)
        {
            if (randomPoint < progressiveProbabilities[i])
            {
                // 获取物品的掉落数量
                int dropCount = Random.Range(dropItems[i].minDropCount, dropItems[i].maxDropCount + 1);
                for (int j = 0; j < dropCount; j++)
                {
                    // 获取随机僵尸的当前位置
                    Vector3 dropPosition = transform.position;

                    // 检查并限制物品掉落位置，使其不超过某个x轴的值
                    if (dropPosition.x > 7.5f)
                    {
                        dropPosition.x = 7.5f;
                    }

                    // 在限制后的位置生成物品
                    Instantiate(dropItems[i].prefab, dropPosition, Quaternion.identity);
                }
                // Only one entry drops per death.
                return;
            }
        }
    }


    void ChangeRendererColors(Color color)

    {
        if (hitMaterial == null)
        {

            return;
        }
        hitMaterial.color = color;
        // 仅对当前僵尸对象上的渲染器进行变亮处理
        foreach (var renderer in originalMaterials.Keys.ToList()) // 使用ToList来解决可能的修改枚举错误
        {
            if (renderer != null && renderer.gameObject != null && renderer.gameObject.activeInHierarchy)
            {

                // Objects named Shadow keep their material.
                if (renderer.gameObject.name == "Shadow")
                {
                    continue;

                }

                renderer.material = hitMaterial;
            }
        }
    }




    /// <summary>
    /// Puts each saved material back after 0.1 s; renderers inactive at that moment are skipped.
    /// </summary>
    IEnumerator RestoreOriginalColor()
    {
        yield return new WaitForSeconds(0.1f);  // 等待0.1秒

        // 仅为当前僵尸对象上的渲染器恢复原始颜色
        foreach (var renderer in originalMaterials.Keys.ToList()) // 使用ToList来解决可能的修改枚举错误
        {
            if (renderer != null && renderer.gameObject != null && renderer.gameObject.activeInHierarchy)
            {
                if (renderer.gameObject.name == "Shadow")
                {
                    continue;

                }
                renderer.material = originalMaterials[renderer];
            }
        }
    }

    void ToggleSpriteRenderer(SpriteRenderer target, bool enable)
    {
        if (target != null)
        {
            target.enabled = enable;
        }
    }

    void ToggleGameObjectActive(GameObject target, bool enable)
    {
        if (target != null)
        {
            target.SetActive(enable);

            // A sound plays only when switching on an object named exactly "Head" or "Hand" while
            // the matching clip is set.
            if (enable && target.name == "Head" && headSound != null)
            {
                audioManager.PlaySound(headSound, 1.0f);
            }
            else if (enable && target.name == "Hand" && handSound != null)
            {
                audioManager.PlaySound(handSound, 1.0f);
            }
        }
    }

    // 播放死亡动画
    void PlayDeathAnimation()
    {
        // isDead is set first, so the checks in TakeDamage and BleedRoutine reach this at most
        // once.
        isDead = true;

        DisableCollider();

        if (animator != null)
        {
            animator.SetBool("Die", true);
        }
    }

    public void FadeOutAndDestroy()
    {
        StartCoroutine(FadeOutRoutine());
    }

    private IEnumerator FadeOutRoutine()
    {
        float fadeDuration = 1.0f; // 渐变持续时间
        float elapsedTime = 0f;

        while (elapsedTime < fadeDuration)
        {
            elapsedTime += Time.deltaTime;
            // Alpha falls linearly over one second: halfway through it is 0.5.
            float alpha = 1.0f - (elapsedTime / fadeDuration); // 计算当前的alpha值，从1到0渐变

            Color fadeColor = new Color(1, 1, 1, alpha); // 当前渐变颜色

            foreach (var renderer in originalMaterials.Keys)
            {
                if (renderer != null && renderer.gameObject != null && renderer.gameObject.activeInHierarchy)
                {
                    // Renderers on objects named "铁桶" or "橄榄帽" keep their color while the rest
                    // fade.
                    if (renderer.gameObject.name == "铁桶")
                    {
                        continue;
                    }
                    if (renderer.gameObject.name == "橄榄帽")
                    {
                        continue;
                    }

                    renderer.material.color = fadeColor; // 改变颜色实现渐变消失效果
                }
            }

            yield return null; // 等待下一帧
        }

        // 渐变完成后，销毁对象
        Destroy(gameObject);
    }


    /// <summary>
    /// These check only the clip; audioManager comes from AudioManager.Instance at Start.
    /// </summary>
    public void PlayFirstDeathSound()
    {
        if (firstDeathSound != null)
        {
            audioManager.PlaySound(firstDeathSound, 1.0f);
        }
    }

    public void PlaySecondDeathSound()
    {
        if (secondDeathSound != null)
        {
            audioManager.PlaySound(secondDeathSound, 1.0f);
        }
    }



}
