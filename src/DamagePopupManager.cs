/*
 * Shows damage numbers as popups on a UI canvas and reuses popup objects through a queue.
 * ShowDamage takes a popup from the pool or instantiates the prefab. It places the popup at the
 * world position converted into the canvas's local space, plus a grid offset, fills in the text,
 * and starts a coroutine that hides it after 0.3 seconds and returns it to the pool. A running
 * counter picks the offset slot, so consecutive popups land in different cells. Instance and Awake
 * keep one shared manager.
 */
using System.Collections.Generic;
using UnityEngine;

public class DamagePopupManager : MonoBehaviour
{
    private static DamagePopupManager instance;

    public Canvas uiCanvas;
    public GameObject damagePopupPrefab;
    /// <summary>
    /// Holds inactive popups waiting for reuse. Only DisableAfterTime adds to it, so a popup
    /// re-enters the queue 0.3 seconds after it is shown.
    /// </summary>
    private readonly Queue<GameObject> popupPool = new Queue<GameObject>();
    /// <summary>
    /// Counts every popup shown and is never reset; only its place in the six-slot offset cycle
    /// matters. When popups are switched off, ShowDamage returns before this counter or the pool is
    /// touched.
    /// </summary>
    private int popupCount = 0;
    private bool enablePopups = true; // 添加一个开关变量，默认开启

    public static DamagePopupManager Instance
    {
        get
        {
            if (instance == null)
            {
                // Falls back first to any manager already in the scene, then to a new object whose
                // component has no canvas or prefab assigned. On that component ShowDamage logs an
                // error and returns.
                instance = FindObjectOfType<DamagePopupManager>();
                if (instance == null)
                {
                    GameObject managerObject = new GameObject("DamagePopupManager");
                    instance = managerObject.AddComponent<DamagePopupManager>();
                }
            }
            return instance;
        }
    }

    void Awake()
    {
        if (instance == null)
            instance = this;
        else if (instance != this)
        {
            // A second manager destroys its own object, so the one registered first stays in use.
            Destroy(gameObject);
            return;
        }

        if (uiCanvas == null)
        {
            Debug.LogError("UI Canvas is not assigned.");
        }

        if (damagePopupPrefab == null)
        {
            Debug.LogError("Damage Popup Prefab is not assigned.");
        }
    }

    public void ShowDamage(int damageAmount, Vector3 position)
    {
        if (!enablePopups) // 如果开关关闭，则不执行显示弹出
        {
            return;
        }

        if (uiCanvas == null || damagePopupPrefab == null)
        {
            Debug.LogError("UI Canvas or Damage Popup Prefab is missing.");
            return;
        }

        GameObject popupGO;
        if (popupPool.Count > 0)
        {
            popupGO = popupPool.Dequeue();
            popupGO.transform.SetParent(uiCanvas.transform, false);
            popupGO.transform.localPosition = Vector3.zero;
            popupGO.transform.localRotation = Quaternion.identity;
        }
        else
        {
            popupGO = Instantiate(damagePopupPrefab, Vector3.zero, Quaternion.identity);
            popupGO.transform.SetParent(uiCanvas.transform, false);
        }

        // Calculate the offset to avoid overlap
        Vector3 offsetPosition = CalculateOffsetPosition(popupCount);
        // InverseTransformPoint maps the world position into the canvas transform's local space,
        // and the slot offset is added after that.
        Vector3 localPosition = uiCanvas.transform.InverseTransformPoint(position) + offsetPosition;

        popupGO.transform.localPosition = localPosition;

        DamagePopup popup = popupGO.GetComponent<DamagePopup>();
        if (popup == null)
        {
            Debug.LogError("DamagePopup component is missing on the prefab.");
            return;
        }

        popup.Setup(damageAmount);
        // Pooled objects come back inactive from DisableAfterTime, so activation is needed here
        // for them as well as for new instances.
        popupGO.SetActive(true);

        StartCoroutine(DisableAfterTime(popupGO));
        popupCount++;
    }

    private Vector3 CalculateOffsetPosition(int count)
    {
        int maxPopupsPerRow = 3;
        int maxPopupsPerColumn = 2;
        float offsetAmount = 30f;

        // Slots cycle every six popups. Count 4 gives row (4/3)%2 = 1 and column 4%3 = 1, so the
        // offset is (30, -30). Count 6 wraps back to (0, 0).
        int row = (count / maxPopupsPerRow) % maxPopupsPerColumn;
        int column = count % maxPopupsPerRow;

        // Adjust the offset based on row and column
        float offsetX = row * offsetAmount;
        float offsetY = -column * offsetAmount;

        return new Vector3(offsetX, offsetY, 0);
    }

    private System.Collections.IEnumerator DisableAfterTime(GameObject popupGO)
    {
        // The popup's lifetime. A popup is queued only after this wait, so popups shown within 0.3
        // seconds of each other each use a different object.
        yield return new WaitForSeconds(0.3f);
        popupGO.SetActive(false);
        popupPool.Enqueue(popupGO);
    }

    public void SetEnablePopups(bool isEnabled) // 新增：设置开关状态的公共方法
    {
        enablePopups = isEnabled;
    }
}
