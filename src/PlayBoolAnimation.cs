/*
 * Fires an animator trigger when any button among the direct children is clicked, then ignores
 * further clicks for five seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayBoolAnimation : MonoBehaviour
{
    public Animator animator;
    public string triggerParameterName = "PlayAnimation";
    /// <summary>
    /// Set when the trigger fires and cleared by the coroutine after the delay, so clicks during
    /// that window do nothing.
    /// </summary>
    private bool hasTriggered = false;

    private void Start()
    {
        if (animator == null)
        {
            Debug.LogError("Animator is not set on " + gameObject.name);
            return;
        }

        // Only direct children are scanned, and only once at Start; buttons added later or nested
        // deeper get no listener.
        foreach (Transform child in transform)
        {
            Button button = child.GetComponent<Button>();
            if (button != null)
            {
                button.onClick.AddListener(() => TryTriggerAnimation());
            }
        }
    }

    private void TryTriggerAnimation()
    {
        if (!hasTriggered)
        {
            TriggerAnimation();
            hasTriggered = true;
            StartCoroutine(ResetTriggerFlagAfterDelay(5f));
        }
    }

    private void TriggerAnimation()
    {
        animator.SetTrigger(triggerParameterName);
    }

    private System.Collections.IEnumerator ResetTriggerFlagAfterDelay(float delay)
    {
        yield return new WaitForSeconds(delay);
        hasTriggered = false;
    }
}
