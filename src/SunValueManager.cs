/*
 * Tracks a resource total and an experience level, and keeps a row of sunflower objects in step
 * with the total. Changes go through AddValue or SetScore, which start the UpdateScore coroutine.
 * When that coroutine finishes, it stores the new total and calls UpdatePrefabs, which spawns,
 * upgrades to the twin prefab, downgrades or trims objects at the spawn points by threshold.
 * GainExperience spends resource for experience, and AddExperience rolls experience over into
 * levels and notifies PlantingSystem. The object list, hasUpgraded and spawnPoints are all indexed
 * by the same slot number.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System;

public class SunValueManager : MonoBehaviour
{
    public Text scoreText;
    public GameObject sunflowerPrefab;
    public GameObject twinSunflowerPrefab;
    public Transform[] spawnPoints;
    public AudioClip spawnSound;
    public AudioClip destroySound;
    public float particleDuration = 1f;
    public GameObject spawnParticleEffect;

    /// <summary>
    /// Spawned objects by slot. UpdatePrefabs treats position i as the object at spawnPoints[i],
    /// and entries are only added or removed at the end of the list.
    /// </summary>
    private List<GameObject> instantiatedPrefabs = new List<GameObject>();
    private AudioManager audioManager;
    /// <summary>
    /// A per-slot flag for whether the slot holds the twin prefab. Start resizes it to
    /// spawnPoints.Length.
    /// </summary>
    private bool[] hasUpgraded = new bool[5]; // 用于跟踪每个位置是否已进行升级操作

    /// <summary>
    /// Totals of 10, 20, 30, 40 and 50 unlock slots 0 to 4. The lookups return the highest index
    /// met, so the values must be in ascending order.
    /// </summary>
    public int[] thresholds = new int[] { 10, 20, 30, 40, 50 };
    /// <summary>
    /// Totals of 60 to 140 allow the twin prefab in slots 0 to 4 in turn.
    /// </summary>
    public int[] upgradeThresholds = new int[] { 60, 80, 100, 120, 140 };
    public static SunValueManager Instance { get; private set; }
    public int totalValue;
    private float updateDuration;

    public Text levelText; // 显示当前等级的UI元素
    public Text experienceText; // 显示当前经验的UI元素
    /// <summary>
    /// Entry n-1 is the experience needed to leave level n, so the level caps at the array length
    /// (9).
    /// </summary>
    public int[] experienceThresholds = new int[] { 10, 20, 30, 40, 50, 60, 76, 76, 76 }; // 每个等级所需经验

    public int currentLevel = 2; // 当前等级
    private int currentExperience; // 当前经验
    private Coroutine scoreUpdateCoroutine;

    // 升级模式枚举和变量
    public enum UpgradeMode
    {
        None,
        UpToFirst,
        UpToSecond,
        UpToThird,
        UpToFourth,
        UpToFifth,
        All
    }

    /// <summary>
    /// Caps how many slots may be upgraded: UpToSecond allows slots 0 and 1 at most, None allows
    /// none, and All applies no cap.
    /// </summary>
    public UpgradeMode upgradeMode = UpgradeMode.All;

    void Awake()
    {
        // A second instance destroys its own GameObject and leaves the existing Instance in place.
        if (Instance != null && Instance != this)
        {
            Destroy(gameObject);
        }
        else
        {
            Instance = this;
        }
    }

    void Start()
    {
        // The method returns before audioManager and hasUpgraded are set, so later spawns would
        // work on unset state.
        if (scoreText == null || sunflowerPrefab == null || twinSunflowerPrefab == null || spawnPoints.Length == 0 || levelText == null || experienceText == null)
        {
            Debug.LogError("未分配所需的组件。");
            return;
        }

        scoreText.text = totalValue.ToString();
        levelText.text = $"{currentLevel}";
        UpdateExperienceText();
        audioManager = AudioManager.Instance;

        // Replaces the default 5-entry array so every spawn point has its own flag.
        hasUpgraded = new bool[spawnPoints.Length]; // 初始化升级状态数组
    }

    public void AddValue(int value)
    {
        // This coroutine is not kept in scoreUpdateCoroutine, so it runs to its end even if
        // SetScore later starts another.
        StartCoroutine(UpdateScore(totalValue, totalValue + value));
    }
    public void SetScore(int newValue)
    {
        // 立即停止之前的平滑过渡
        if (scoreUpdateCoroutine != null)
        {
            StopCoroutine(scoreUpdateCoroutine);
        }

        // The transition starts from the stored total, not from whatever number a stopped
        // transition had already displayed.
        int oldValue = totalValue;

        // 开始新的过渡
        scoreUpdateCoroutine = StartCoroutine(UpdateScore(oldValue, newValue));
    }

    IEnumerator UpdateScore(int oldValue, int newValue)
    {
        float elapsedTime = 0f;
        // The text counts from old to new over updateDuration seconds. When updateDuration is zero
        // or below, the loop is skipped and the final value is applied in the same frame.
        while (elapsedTime < updateDuration)
        {
            elapsedTime += Time.deltaTime;
            int currentValue = Mathf.RoundToInt(Mathf.Lerp(oldValue, newValue, elapsedTime / updateDuration));
            scoreText.text = currentValue.ToString();
            yield return null;
        }
        scoreText.text = newValue.ToString(); // 确保最终值设置正确
        // The total is stored only once the display has finished, so UpdatePrefabs works from the
        // final value.
        totalValue = newValue; // 更新资源值
        UpdatePrefabs();
    }

    void UpdatePrefabs()
    {
        // Example with the default arrays and a total of 85: the spawn index is 4 (85 ≥ 50) and
        // the upgrade index is 1 (85 ≥ 80), so slots 0 to 4 should exist and slots 0 and 1 may be
        // upgraded.
        int spawnThresholdIndex = GetThresholdIndex(totalValue);
        int upgradeThresholdIndex = GetUpgradeThresholdIndex(totalValue);

        switch (upgradeMode)
        {
            case UpgradeMode.None:
                // -1 leaves no slot eligible for upgrade, so any upgraded slot is downgraded
                // below.
                upgradeThresholdIndex = -1;
                break;
            case UpgradeMode.UpToFirst:
                // Math.Min keeps a lower index, including -1 when the total is below the first
                // upgrade threshold.
                upgradeThresholdIndex = Math.Min(upgradeThresholdIndex, 0);
                break;
            case UpgradeMode.UpToSecond:
                upgradeThresholdIndex = Math.Min(upgradeThresholdIndex, 1);
                break;
            case UpgradeMode.UpToThird:
                upgradeThresholdIndex = Math.Min(upgradeThresholdIndex, 2);
                break;
            case UpgradeMode.UpToFourth:
                upgradeThresholdIndex = Math.Min(upgradeThresholdIndex, 3);
                break;
            case UpgradeMode.UpToFifth:
                upgradeThresholdIndex = Math.Min(upgradeThresholdIndex, 4);
                break;
            case UpgradeMode.All:
                // 不做任何修改，upgradeThresholdIndex 保持原样
                break;
        }

        // Only slots up to the spawn index are visited, and the first matching case wins: upgrade
        // an existing object, downgrade an existing object, or spawn the plain prefab into an
        // empty slot. A slot that matches the upgrade case while still empty gets nothing on this
        // pass.
        for (int i = 0; i < spawnPoints.Length; i++)
        {
            if (i <= spawnThresholdIndex)
            {
                if (i <= upgradeThresholdIndex && !hasUpgraded[i])
                {
                    if (instantiatedPrefabs.Count > i)
                    {
                        UpgradePrefab(i);
                        hasUpgraded[i] = true;
                    }
                }
                else if (i > upgradeThresholdIndex && hasUpgraded[i])
                {
                    if (instantiatedPrefabs.Count > i)
                    {
                        DowngradePrefab(i);
                        hasUpgraded[i] = false;
                    }
                }
                else if (instantiatedPrefabs.Count <= i)
                {
                    SpawnPrefab(i, sunflowerPrefab);
                }
            }
        }
        // Removes objects from the end until spawnIndex + 1 remain. A total that drops to 25
        // (index 1) leaves two objects, and a total under 10 (index -1) leaves none.
        while (instantiatedPrefabs.Count > spawnThresholdIndex + 1)
        {
            DestroyPrefab();
        }
    }




    int GetThresholdIndex(int value)
    {
        // Scans from the top so the highest threshold met wins, and returns -1 below the first
        // threshold.
        for (int i = thresholds.Length - 1; i >= 0; i--)
        {
            if (value >= thresholds[i])
                return i;
        }
        return -1;
    }

    int GetUpgradeThresholdIndex(int value)
    {
        for (int i = upgradeThresholds.Length - 1; i >= 0; i--)
        {
            if (value >= upgradeThresholds[i])
                return i;
        }
        return -1;
    }

    void SpawnPrefab(int index, GameObject prefab)
    {
        if (index >= 0 && index < spawnPoints.Length)
        {
            Transform spawnPoint = spawnPoints[index];
            // The object is parented to the spawn point, so it moves with the spawn point and is
            // destroyed with it.
            GameObject instantiatedObject = Instantiate(prefab, spawnPoint.position, Quaternion.identity, spawnPoint);
            instantiatedPrefabs.Add(instantiatedObject);

            if (spawnSound != null)
            {
                audioManager.PlaySound(spawnSound);
            }
            if (spawnParticleEffect != null)
            {
                GameObject particleEffect = Instantiate(spawnParticleEffect, spawnPoint.position, Quaternion.identity);
                // The particle object is not parented and is destroyed after particleDuration
                // seconds.
                Destroy(particleEffect, particleDuration);
            }
        }
    }

    void UpgradePrefab(int index)
    {
        if (index >= 0 && index < instantiatedPrefabs.Count)
        {
            // Swaps the slot's object for the twin prefab in place, keeping its list position.
            Destroy(instantiatedPrefabs[index]);
            Transform spawnPoint = spawnPoints[index];
            GameObject instantiatedObject = Instantiate(twinSunflowerPrefab, spawnPoint.position, Quaternion.identity, spawnPoint);
            instantiatedPrefabs[index] = instantiatedObject;

            if (spawnSound != null)
            {
                audioManager.PlaySound(spawnSound);
            }
            if (spawnParticleEffect != null)
            {
                GameObject particleEffect = Instantiate(spawnParticleEffect, spawnPoint.position, Quaternion.identity);
                Destroy(particleEffect, particleDuration);
            }
        }
    }

    void DowngradePrefab(int index)
    {
        if (index >= 0 && index < instantiatedPrefabs.Count)
        {
            Destroy(instantiatedPrefabs[index]);
            Transform spawnPoint = spawnPoints[index];
            GameObject instantiatedObject = Instantiate(sunflowerPrefab, spawnPoint.position, Quaternion.identity, spawnPoint);
            instantiatedPrefabs[index] = instantiatedObject;

            if (spawnSound != null)
            {
                audioManager.PlaySound(spawnSound);
            }
            if (spawnParticleEffect != null)
            {
                GameObject particleEffect = Instantiate(spawnParticleEffect, spawnPoint.position, Quaternion.identity);
                Destroy(particleEffect, particleDuration);
            }
        }
    }

    void DestroyPrefab()
    {
        if (instantiatedPrefabs.Count > 0)
        {
            // Always removes the newest entry, which holds the highest occupied slot.
            GameObject go = instantiatedPrefabs[instantiatedPrefabs.Count - 1];
            instantiatedPrefabs.RemoveAt(instantiatedPrefabs.Count - 1);
            if (destroySound != null)
            {
                audioManager.PlaySound(destroySound);
            }
            Destroy(go);
        }
    }

    public void GainExperience()
    {
        // Trades 4 resource for 4 experience, and does nothing below 4. SetScore then runs with
        // equal old and new values, so the number does not animate but UpdatePrefabs still
        // re-checks the slots.
        if (totalValue >= 4)
        {
            AddExperience(4);
            totalValue -= 4; // 扣除经验所需的资源
            SetScore(totalValue); // 更新显示的资源值
        }
    }

    public void Shuaxin()
    {
        if (totalValue >= 1)
        {
            totalValue -= 1; // 刷新需要扣除1点资源
            SetScore(totalValue); // 更新显示的资源值
        }
    }

    public void AddExperience(int amount)
    {
        currentExperience += amount;
        // Leftover experience carries over, so one call can gain several levels. Example: level 2
        // with 18 experience plus 4 gives 22, which is at least 20, so the result is level 3 with
        // 2 left, shown as 2/30.
        while (currentExperience >= GetExperienceRequiredForNextLevel())
        {
            currentExperience -= GetExperienceRequiredForNextLevel();
            currentLevel++;
            // At the cap the level stays at 9 while experience keeps wrapping every 76 points, and
            // the notification below still fires each time.
            if (currentLevel > experienceThresholds.Length)
            {
                currentLevel = experienceThresholds.Length; // 防止等级超出经验阈值数组范围
            }
            if (PlantingSystem.Instance != null)
            {
                PlantingSystem.Instance.OnSunValueLevelChanged();
            }
        }
        UpdateExperienceText();
        levelText.text = $"{currentLevel}";
    }

    private int GetExperienceRequiredForNextLevel()
    {
        // Level n reads entry n-1; for example, level 3 needs 30.
        if (currentLevel - 1 < experienceThresholds.Length)
        {
            return experienceThresholds[currentLevel - 1]; // 修正索引，确保等级从1开始
        }
        return 0; // 如果当前等级已经是最高等级
    }

    private void UpdateExperienceText()
    {
        // Shown as current/required, for example 2/30.
        experienceText.text = $"{currentExperience}/{GetExperienceRequiredForNextLevel()}";
    }
}
