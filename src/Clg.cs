/*
 * Lets a plant pull a tagged plug off a nearby zombie and drain it. While startJc is true, each
 * frame scans the Zombie layer around rayOrigin and, through SearchForTie, picks the Tie-tagged
 * descendant closest to 吸附位置. A hit sets the Xi animator flag and stops scanning. Zaixi then
 * clears the zombie's headArmor and glides the plug onto this plant. Xishou wears the plug's
 * ZombieArmor down, destroys it when it breaks and resumes scanning; Xi cannot fire again until
 * Huifu clears hasBeenCalled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Clg : MonoBehaviour
{
    public Transform 吸附位置; // 目标吸附位置
    public float detectionRadius = 5f; // 检测半径
    public string tieTag = "Tie"; // 加载的标签
    public Transform rayOrigin; // 检测射线的起点
    public float smoothTime = 1f; // 平滑过渡时间
    public Animator animator; // 动画器
    /// <summary>
    /// Cleared by Xi and set again by Xishou when the plug breaks; gates the per-frame scan.
    /// </summary>
    public bool startJc = true; // 启动检测
    /// <summary>
    /// Set after Xi fires and cleared only by Huifu, so a restarted scan keeps finding targets
    /// without re-triggering Xi until then.
    /// </summary>
    private bool hasBeenCalled = false; // 防止重复调用

    /// <summary>
    /// Both hold the latest scan result; the zombie stored is the tie's direct parent, not
    /// necessarily the object that owns the collider.
    /// </summary>
    private GameObject nearestZombieWithTie;
    private Transform nearestTieTransform;

    private ZombieArmor zombieArmor;

    public Plantsx plantsxScript;

    void Start()
    {
        plantsxScript = GetComponent<Plantsx>();
    }

    void Update()
    {
        if (startJc)
        {
            CheckForZombies();
        }
    }

    void CheckForZombies()
    {
        // Only colliders on the Zombie layer are searched; shortestDistance and the target restart
        // on every scan.
        Collider2D[] zombies = Physics2D.OverlapCircleAll(rayOrigin.position, detectionRadius, LayerMask.GetMask("Zombie"));
        float shortestDistance = Mathf.Infinity;
        nearestZombieWithTie = null; // a target from an earlier scan is only kept if still in range
        nearestTieTransform = null;

        foreach (Collider2D zombie in zombies)
        {
            // shortestDistance and both targets are shared across every zombie, so the result is
            // the closest tie among all of them.
            SearchForTie(zombie.transform, ref shortestDistance, ref nearestZombieWithTie, ref nearestTieTransform);
        }

        // 检查是否找到了目标僵尸和插头
        if (!hasBeenCalled && nearestZombieWithTie != null && nearestTieTransform != null && 吸附位置 != null)
        {
            Xi();
            hasBeenCalled = true; // 防止重复调用
        }
    }

    private void Xi()
    {
        startJc = false;
        animator.SetBool("Xi", true);
    }

    public void Zaixi()
    {
        if (nearestZombieWithTie != null && nearestTieTransform != null && 吸附位置 != null)
        {

            // Starts at the tie's parent and climbs parents until a ZombieHealth is found, so the
            // component may sit on any ancestor.
            ZombieHealth zombieHealth = FindZombieHealthInAncestors(nearestZombieWithTie.transform);
            if (zombieHealth != null)
            {
                zombieHealth.headArmor = null;



            }
            // 启动协程平滑移动
            StartCoroutine(SmoothMoveToTarget(nearestZombieWithTie, nearestTieTransform, 吸附位置));
        }
    }
    public void Xishou() //将活着的僵尸的头插头吸食
    {
        if (zombieArmor != null)
        {
            // Each call removes four times the plant's attackPower; with durability 100 and
            // attackPower 5 the plug breaks on the fifth call.
            zombieArmor.durability -= plantsxScript.attackPower*4;
            if (zombieArmor != null && zombieArmor.durability <= 0)
            {
                animator.SetBool("Xi", false);
                Destroy(zombieArmor.gameObject);  // 只销毁插头物体
                // Scanning resumes, but Xi stays blocked until Huifu resets hasBeenCalled.
                startJc = true;
            }
        }
    }
    public void Huifu()
    {
        hasBeenCalled = false; // 重置调用状态
    }
    private ZombieHealth FindZombieHealthInAncestors(Transform startTransform)
    {
        Transform current = startTransform;
        while (current != null)
        {
            ZombieHealth zombieHealth = current.GetComponent<ZombieHealth>();
            if (zombieHealth != null)
            {
                return zombieHealth; // 找到 ZombieHealth 脚本时返回
            }
            current = current.parent; // 向上遍历父对象
        }
        return null; // 如果没有找到，返回 null
    }

    void SearchForTie(Transform parent, ref float shortestDistance, ref GameObject nearestZombieWithTie, ref Transform nearestTieTransform)
    {
        // 遍历父物体的所有子节点
        foreach (Transform child in parent)
        {
            if (child.CompareTag(tieTag))
            {
                // Distance is measured to the attach point 吸附位置, not to the zombie, and the strict
                // comparison keeps the first of equally distant ties.
                float distanceToZombie = Vector3.Distance(child.position, 吸附位置.position);
                Debug.Log($"Found 'Tie' object '{child.gameObject.name}' at distance {distanceToZombie}.");

                // 检查是否有最近的 Tie
                if (distanceToZombie < shortestDistance)
                {
                    shortestDistance = distanceToZombie;
                    nearestZombieWithTie = parent.gameObject; // 保存僵尸对象
                    nearestTieTransform = child; // 保存 Tie 的 Transform
                }
            }

            // 继续在当前子节点的子节点中搜索
            SearchForTie(child, ref shortestDistance, ref nearestZombieWithTie, ref nearestTieTransform);
        }
    }




    IEnumerator SmoothMoveToTarget(GameObject zombie, Transform tie, Transform targetPosition)
    {
        // 将 Tie 从僵尸手上解除
        tie.SetParent(null);

        Vector3 startPosition = tie.position;
        Vector3 endPosition = targetPosition.position;

        float elapsedTime = 0f;

        // 平滑移动到目标位置
        while (elapsedTime < smoothTime)
        {
            // Lerp runs from the fixed start, so the plug moves at constant speed for smoothTime
            // seconds; the assignment after the loop covers the last partial frame.
            tie.position = Vector3.Lerp(startPosition, endPosition, elapsedTime / smoothTime);
            elapsedTime += Time.deltaTime;
            yield return null;
        }

        tie.position = endPosition;

        // 设置新父物体
        tie.SetParent(this.transform);


        // 确保 Tie 在 Mouth 的本地坐标系中对齐
        tie.localPosition = targetPosition.localPosition;  // 与 Mouth 的局部位置相同
        tie.localScale = Vector3.one;  // 使用与父物体相同的缩放，确保尺寸保持一致

        // 获取植物的渲染顺序
        SpriteRenderer 植物渲染器 = 吸附位置.GetComponent<SpriteRenderer>();
        if (植物渲染器 != null)
        {
            // 获取插头的 SpriteRenderer
            SpriteRenderer 插头渲染器 = tie.GetComponent<SpriteRenderer>();
            if (插头渲染器 != null)
            {
                // 设置插头的渲染顺序与植物一致
                插头渲染器.sortingLayerName = 植物渲染器.sortingLayerName;
                插头渲染器.sortingOrder = 植物渲染器.sortingOrder;
            }
        }
        // Stored only now, so Xishou has no effect while the glide is still running.
        zombieArmor = tie.GetComponent<ZombieArmor>();

    }
    void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(rayOrigin.position, detectionRadius); // 绘制检测半径
    }
}
