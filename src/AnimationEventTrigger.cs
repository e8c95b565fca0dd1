/*
 * Fires a named trigger on the assigned Animator, and does nothing while no Animator is assigned.
 */
using UnityEngine;

public class AnimationEventTrigger : MonoBehaviour
{
    public Animator targetAnimator;

    public void TriggerAnimationEvent(string triggerName)
    {
        if (targetAnimator != null)
        {
            targetAnimator.SetTrigger(triggerName);
        }
    }
}
