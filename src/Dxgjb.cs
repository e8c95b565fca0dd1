/*
 * Gives the parent plant extra attack speed that grows with the distance to the first zombie
 * straight to its right. It also sets the Suo animator flag while a Zombie-tagged collider is in
 * its trigger. CheckForNearbyZombies swaps the previous bonus for the new one, so only this
 * component's latest bonus stays in addSpeed.
 */
using UnityEngine;

public class Dxgjb : MonoBehaviour
{
    public LayerMask zombieLayer; // 僵尸所在的Layer
    public Animator animator; // 动画控制器
    public Transform rayOrigin; // 射线的起点
    public Plantsx plantsxScript; 
    public Collider2D triggerCollider; // 引用 Collider2D 组件
    private bool isZombieInRange = false; // 僵尸是否已经进入触发器

    private float lastAddedAttackSpeed = 0f; // 上一次添加的攻速值

    void Start()
    {
        plantsxScript = GetComponentInParent<Plantsx>();
        triggerCollider = GetComponent<Collider2D>(); // 获取 Collider2D 组件
        // 如果 rayOrigin 为空，则使用当前物体的 transform
        if (rayOrigin == null)
        {
            rayOrigin = transform; // 使用当前物体作为射线起点
        }
    }

    public void CheckForNearbyZombies()
    {
        RaycastHit2D hit = Physics2D.Raycast(rayOrigin.position, Vector2.right, Mathf.Infinity, zombieLayer);

        if (hit.collider != null)
        {
            // The bonus is 0.05 per unit: a zombie 8 units away gives 0.4; a later reading at 6
            // units adds 0.3 − 0.4 = −0.1.
            float attackSpeedBoost = Vector2.Distance(rayOrigin.position, hit.transform.position) * 0.05f;
            plantsxScript.addSpeed += (attackSpeedBoost - lastAddedAttackSpeed);
            lastAddedAttackSpeed = attackSpeedBoost;
        }
        else
        {
            // With no zombie in line, the whole earlier bonus is withdrawn.
            plantsxScript.addSpeed -= lastAddedAttackSpeed;
            lastAddedAttackSpeed = 0f; // 重置上次添加的速度
        }
    }


    private void OnTriggerEnter2D(Collider2D other)
    {
        // 如果与僵尸碰撞
        if (other.CompareTag("Zombie"))
        {
            isZombieInRange = true;
            animator.SetBool("Suo", isZombieInRange);   
        }
    }
    private void OnTriggerStay2D(Collider2D other)
    {
        if (other.CompareTag("Zombie"))
        {
            isZombieInRange = true;
            animator.SetBool("Suo", isZombieInRange);
        }
    }
    private void OnTriggerExit2D(Collider2D other)
    {
        // Leaving turns Suo off even if another zombie is still inside; OnTriggerStay2D from that
        // one turns it back on.
        if (other.CompareTag("Zombie") && isZombieInRange)
        {
            isZombieInRange = false;
            animator.SetBool("Suo", isZombieInRange);

        }
    }

    // 用于在运行时调试射线是否正常发射
    void OnDrawGizmosSelected()
    {
        if (rayOrigin == null)
            return;

        Gizmos.color = Color.red;
        // The drawn line is 13 units long, while the cast itself has no length limit.
        Gizmos.DrawLine(rayOrigin.position, rayOrigin.position + Vector3.right * 13f); // 显示射线的调试线
    }
}
