/*
 * Holds a money total, shows it in a Text and turns every 888 of it into a randomly chosen prefab.
 * AddMoney raises the total, and on the next Update the loop pays 888 per prefab. Each prefab
 * spawns at a fixed start point and slides over one second to a random point inside a set area.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MoneyManager : MonoBehaviour
{
    public List<GameObject> prefabList; // 预制体列表

    public Text moneyText; // 显示当前money的Text组件
    /// <summary>
    /// Starts at 0 and is changed only by AddMoney and the 888 deduction.
    /// </summary>
    private int money; // 当前的money

    void Start()
    {
        UpdateMoneyDisplay();
    }

    void Update()
    {
        CheckAndGeneratePrefab();
    }

    public void AddMoney(int amount)
    {
        money += amount;
        UpdateMoneyDisplay();
    }

    void CheckAndGeneratePrefab()
    {
        // A loop rather than an if, so a large sum converts at once: AddMoney(2000) yields two
        // prefabs and leaves 224.
        while (money >= 888)
        {
            // The 888 is taken before the spawn, so it is spent even when prefabList is empty.
            money -= 888;
            GenerateRandomPrefab();
            UpdateMoneyDisplay();
        }
    }

    void GenerateRandomPrefab()
    {
        if (prefabList.Count > 0)
        {
            // Integer Random.Range excludes its upper bound, so the index always falls within the
            // list.
            int randomIndex = Random.Range(0, prefabList.Count);
            GameObject prefab = prefabList[randomIndex];
            Vector3 startPosition = new Vector3(-6.8f, -4.1f, 0f); // 初始位置
            Vector3 targetPosition = GetRandomPosition(); // 随机目标位置
            GameObject obj = Instantiate(prefab, startPosition, Quaternion.identity);
            StartCoroutine(MovePrefabTo(obj, targetPosition));
        }
    }

    Vector3 GetRandomPosition()
    {
        // 根据给定的范围生成一个随机位置
        return new Vector3(Random.Range(-3.4f, 1.5f), Random.Range(-1f, 1.7f), 0f);
    }

    IEnumerator MovePrefabTo(GameObject obj, Vector3 targetPosition)
    {
        float duration = 1f; // 移动持续时间
        float elapsedTime = 0f; // 已经过去的时间
        Vector3 startPosition = obj.transform.position; // 初始位置

        while (elapsedTime < duration)
        {
            // elapsedTime / duration climbs from 0 toward 1, e.g. 0.5 after half a second puts the
            // object midway.
            obj.transform.position = Vector3.Lerp(startPosition, targetPosition, elapsedTime / duration);
            elapsedTime += Time.deltaTime;
            yield return null;
        }

        obj.transform.position = targetPosition; // 确保物体到达目标位置
    }

    void UpdateMoneyDisplay()
    {
        if (moneyText != null)
        {
            moneyText.text =  money.ToString();
        }
    }
}
