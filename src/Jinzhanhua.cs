/*
 * Makes a plant glow and produce sunlight at intervals. OnEnable computes the interval once from
 * Plantsx.attackSpeed and starts SpawnRoutine, which after one interval starts a new highlight
 * sequence every interval. Each sequence fades all child renderers toward the boosted highlight
 * colour and spawns one randomly chosen prefab at each spawn position. It then fades back and
 * restores the colours cached in originalColors. OnDisable stops only the repeating loop;
 * sequences already started run as separate coroutines.
 */
using System.Collections;
using UnityEngine;

public class Jinzhanhua : MonoBehaviour
{
    public GameObject[] sunlightPrefabs; // 生成的阳光预制体数组
    public Transform[] spawnPositions; // 阳光生成位置数组
    public float baseSpawnInterval = 1f; // 基础生产间隔
    public Color highlightColor = Color.yellow; // 高亮颜色
    public float highlightMultiplier = 1.2f; // 高亮强度倍数
    public float fadeInDuration = 1f; // 高亮渐入时间
    public float fadeOutDuration = 1f; // 高亮渐出时间
    public float[] prefabProbabilities; // 各阳光预制体的生产概率
    public Plantsx plantSx; // Plantsx脚本组件

    /// <summary>
    /// Set only in CalculateSpawnInterval, so attack speed changes after OnEnable take effect on
    /// the next enable.
    /// </summary>
    private float spawnInterval;
    private Coroutine spawnCoroutine;
    // Recorded once, before the first highlight, so an overlapping sequence never takes a tint for
    // an original colour.
    private readonly System.Collections.Generic.Dictionary<Renderer, Color> originalColors = new System.Collections.Generic.Dictionary<Renderer, Color>();

    private void OnEnable()
    {
        if (plantSx != null)
        {
            CalculateSpawnInterval();
            spawnCoroutine = StartCoroutine(SpawnRoutine());
        }
        else
        {
            Debug.LogError("PlantSx is not assigned.");
        }
    }

    private void OnDisable()
    {
        if (spawnCoroutine != null)
        {
            StopCoroutine(spawnCoroutine);
            spawnCoroutine = null;
        }
    }

    private IEnumerator SpawnRoutine()
    {
        // 等待第一个阳光生产周期结束后开始金光闪闪效果
        yield return new WaitForSeconds(spawnInterval);

        // A new sequence starts every interval without waiting for the previous one. With the
        // default 1 s interval and 2 s of fades, sequences overlap; the last to end restores the
        // original colours.
        while (true)
        {
            StartSpawnSequence();
            yield return new WaitForSeconds(spawnInterval);
        }
    }

    private void CalculateSpawnInterval()
    {
        float currentAttackSpeed = plantSx.attackSpeed;

        // 生产间隔 = 基础生产间隔 × (0.9 ^ 当前攻速)
        spawnInterval = baseSpawnInterval * Mathf.Pow(0.9f, currentAttackSpeed);
    }


    private void StartSpawnSequence()
    {
        StartCoroutine(SpawnSunlightWithHighlight());
    }

    private IEnumerator SpawnSunlightWithHighlight()
    {
        // 获取植物的所有组件和子组件
        Renderer[] renderers = GetComponentsInChildren<Renderer>();

        // 保存原始颜色
        foreach (var renderer in renderers)
        {
            // Renderers already recorded are skipped so the stored colour stays the untinted one;
            // new children are picked up when first seen.
            if (renderer != null && !originalColors.ContainsKey(renderer))
            {
                originalColors[renderer] = renderer.material.color;
            }
        }

        // 高亮所有Renderer
        float elapsedTime = 0f;
        while (elapsedTime < fadeInDuration)
        {
            // The whole cache is faded, not just this call's renderers; destroyed renderers fail
            // the null check and are skipped.
            foreach (var pair in originalColors)
            {
                if (pair.Key != null)
                {
                    Color targetColor = Color.Lerp(pair.Value, highlightColor * highlightMultiplier, elapsedTime / fadeInDuration);
                    pair.Key.material.color = targetColor;
                }
            }
            yield return null;
            // Time advances after the yield, so the first frame uses t = 0 and shows the original
            // colour.
            elapsedTime += Time.deltaTime;
        }

        // 在高亮完成后生成阳光
        foreach (var spawnPosition in spawnPositions)
        {
            Instantiate(SelectPrefabBasedOnProbability(), spawnPosition.position, spawnPosition.rotation);
        }

        // 淡出高亮
        elapsedTime = 0f;
        while (elapsedTime < fadeOutDuration)
        {
            foreach (var pair in originalColors)
            {
                if (pair.Key != null)
                {
                    Color originalColor = pair.Value;
                    Color targetColor = Color.Lerp(highlightColor * highlightMultiplier, originalColor, elapsedTime / fadeOutDuration);
                    pair.Key.material.color = targetColor;
                }
            }
            yield return null;
            elapsedTime += Time.deltaTime;
        }

        // 确保所有Renderer回到原始颜色
        foreach (var pair in originalColors)
        {
            if (pair.Key != null)
            {
                pair.Key.material.color = pair.Value;
            }
        }
    }



    private GameObject SelectPrefabBasedOnProbability()
    {
        // Returns null when there are no prefabs or the probability count differs from the prefab
        // count.
        if (sunlightPrefabs.Length == 0 || prefabProbabilities.Length != sunlightPrefabs.Length)
        {
            return null;
        }

        float randomValue = Random.value;
        float cumulativeProbability = 0f;

        // Uses a running sum of probabilities: with [0.7, 0.3], a roll of 0.75 exceeds 0.7 but is
        // covered by 1.0, so the second prefab is chosen.
        for (int i = 0; i < sunlightPrefabs.Length; i++)
        {
            cumulativeProbability += prefabProbabilities[i];
            if (randomValue <= cumulativeProbability)
            {
                return sunlightPrefabs[i];
            }
        }

        // Reached when the probabilities sum below the roll, for example [0.2, 0.3] with a roll of
        // 0.9; the first prefab is then used.
        return sunlightPrefabs[0];
    }
}
