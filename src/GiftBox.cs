/*
 * Opens a gift box with a single click. It swaps the closed and open child objects, picks one loot
 * entry at random by weight, throws that entry's quantity of copies out of the box along arcs, and
 * destroys the box half a second later. Each copy moves in its own coroutine, which ThrowItem runs
 * on this component.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One loot entry. The probability field is a relative weight: entries are compared with the total
/// of all weights, so the weights do not need to add up to 1.
/// </summary>
[System.Serializable]
public class LootItem
{
    public GameObject prefab; // 战利品的预制体对象
    public int quantity; // 数量
    public float probability; // 概率
}

public class GiftBox : MonoBehaviour
{
    public List<LootItem> lootList; // 战利品列表

    public string presentObjectName = "Present"; // Present物体的名字
    public string presentOpenObjectName = "PresentOpen"; // PresentOpen物体的名字

    /// <summary>
    /// Makes the box open only once, even though the GameObject stays alive until the delayed
    /// destroy.
    /// </summary>
    private bool hasBeenClicked = false; // 标记宝箱是否已经被点击过


    public float throwHeight = 1f; // 抛出高度
    public float throwDuration = 0.5f; // 抛出持续时间

    // 宝箱需要碰撞体才能检测鼠标点击
    void OnMouseDown()
    {
        // The box needs a collider for OnMouseDown to fire. An empty loot list leaves the box
        // closed and clickable.
        if (!hasBeenClicked && lootList.Count > 0)
        {
            hasBeenClicked = true;

            // 隐藏Present物体，显示PresentOpen物体
            Transform presentObject = transform.Find(presentObjectName);
            Transform presentOpenObject = transform.Find(presentOpenObjectName);
            // The swap happens only when both child objects are found; the loot roll goes ahead
            // either way.
            if (presentObject != null && presentOpenObject != null)
            {
                presentObject.gameObject.SetActive(false);
                presentOpenObject.gameObject.SetActive(true);
            }

            float totalProbability = 0f;
            foreach (LootItem item in lootList)
            {
                totalProbability += item.probability;
            }

            // Example: weights 1 and 3 give a total of 4. A roll of 2.5 passes the first entry's
            // running total of 1 and lands under 4, so the second entry is picked. If all weights
            // are 0, the roll and the totals are all 0, and the first entry is picked.
            float randomValue = Random.value * totalProbability;
            float cumulativeProbability = 0f;

            foreach (LootItem item in lootList)
            {
                cumulativeProbability += item.probability;
                if (randomValue <= cumulativeProbability)
                {
                    for (int i = 0; i < item.quantity; i++)
                    {
                        StartCoroutine(ThrowItem(item.prefab));
                    }
                    // Destroying the box also stops its running throw coroutines. A throwDuration
                    // longer than this delay leaves items where they were when the box was
                    // destroyed.
                    StartCoroutine(DestroyAfterDelay(0.5f));
                    break;
                }
            }
        }
    }

    IEnumerator DestroyAfterDelay(float delay)
    {
        yield return new WaitForSeconds(delay);
        Destroy(gameObject); // 销毁宝箱对象
    }

    /// <summary>
    /// Each copy gets its own random horizontal offset of up to one unit and rises by throwHeight.
    /// Its end point is clamped to the play area bounds.
    /// </summary>
    IEnumerator ThrowItem(GameObject prefab)
    {
        // 生成新物体
        GameObject newItem = Instantiate(prefab, transform.position, Quaternion.identity);

        // 定义起始位置和结束位置
        Vector3 startPosition = transform.position;

        // 场地宽度限制
        float minX = -5.7f; // 左边界
        float maxX = 7.3f; // 右边界

        // 场地高度限制
        float minY = -3f; // 下边界
        float maxY = 3.5f; // 上边界


        Vector3 endPosition = new Vector3(
            // Mathf.Clamp 确保结束位置在指定范围内
            Mathf.Clamp(transform.position.x + Random.Range(-1f, 1f), minX, maxX),
            // Mathf.Clamp 确保结束位置在指定范围内
            Mathf.Clamp(startPosition.y + throwHeight, minY, maxY),
            startPosition.z
        );

        float elapsedTime = 0f;
        while (elapsedTime < throwDuration)
        {
            elapsedTime += Time.deltaTime;
            // On the last frame t can go past 1. The position set after the loop places the item
            // exactly on the end point.
            float t = elapsedTime / throwDuration;
            // 使用非线性插值函数计算物体的位置
            Vector3 currentPosition = CalculateParabolaPoint(startPosition, endPosition, t);
            // 更新物体的位置
            newItem.transform.position = currentPosition;
            yield return null;
        }

        // 确保最终位置在边界内
        newItem.transform.position = new Vector3(
            Mathf.Clamp(endPosition.x, minX, maxX),
            Mathf.Clamp(endPosition.y, minY, maxY),
            endPosition.z
        );
    }

    /// <summary>
    /// Uses y = start + h(2t − t²), which reaches the end height at t = 1 with no vertical speed
    /// left, so the item eases to a stop. For example, at t = 0.5 the item is at 0.75 of the
    /// height, and x is halfway across.
    /// </summary>
    Vector3 CalculateParabolaPoint(Vector3 start, Vector3 end, float t)
    {
        // 计算抛物线的高度
        float height = end.y - start.y;
        // 使用线性插值计算 x 坐标（保持直线）
        float x = Mathf.Lerp(start.x, end.x, t);
        // 计算 y 坐标（产生抛物线效果）
        float y = start.y + height * (2 * t - t * t);
        return new Vector3(x, y, start.z);
    }
}
