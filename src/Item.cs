/*
 * Drives one draggable item's hover tooltip, hands it to the drag system on click, and relays
 * attacks to an optional special effect. Hovering waits one second before asking UIManager for the
 * tooltip by itemID; leaving or clicking hides it, and clicking starts a drag.
 */
using System.Collections;
using UnityEngine;

public class Item : MonoBehaviour
{
    public string name;
    public int itemID;
    public int healthBonus;
    public int attackPowerBonus;
    public float attackSpeedBonus;
    public float criticalRateBonus;
    public float criticalDamageMultiplierBonus;
    public string bondName;

    private Coroutine hoverCoroutine;
    private const float showDelay = 1.0f;

    public GameObject ItemObject;
    /// <summary>
    /// Only consulted if it implements ISpecialEffect; any other MonoBehaviour here is ignored on
    /// attack.
    /// </summary>
    public MonoBehaviour specialEffect;

    void Awake()
    {
        if (UIManager.Instance == null)
        {
            Debug.LogError("UIManager instance not found!");
        }
        if (DragAndDropSystem.Instance == null)
        {
            Debug.LogError("DragAndDropSystem instance not found!");
        }
    }

    void OnMouseEnter()
    {
        // A previous wait is stopped first, so re-entering restarts the full one-second delay.
        if (hoverCoroutine != null)
        {
            StopCoroutine(hoverCoroutine);
        }
        hoverCoroutine = StartCoroutine(ShowTooltipAfterDelay());
    }

    void OnMouseExit()
    {
        if (hoverCoroutine != null)
        {
            StopCoroutine(hoverCoroutine);
            hoverCoroutine = null;
        }
        UIManager.Instance.HideTooltip();
    }

    IEnumerator ShowTooltipAfterDelay()
    {
        yield return new WaitForSeconds(showDelay);
        UIManager.Instance.ShowTooltip(itemID);
    }

    void OnMouseDown()
    {
        UIManager.Instance.HideTooltip();
        DragAndDropSystem.Instance.StartDragging(gameObject);
        Debug.Log($"Started dragging item with ID: {itemID}");
    }

    //由 PlantAttack 调用
    public virtual void OnAttack()
    {
        // Subclasses may override this; the base version logs and forwards to the special effect.
        Debug.Log($"Item {name} responded to attack.");
        NotifySpecialEffectOfAttack();
    }

    private void NotifySpecialEffectOfAttack()
    {
        // 如果挂载了 specialEffect 并且它实现了 ISpecialEffect 接口
        if (specialEffect != null && specialEffect is ISpecialEffect effect)
        {
            effect.OnItemAttack(this);
        }
    }
}
