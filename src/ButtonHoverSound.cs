using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Plays audioClip through AudioManager each time the pointer enters this element. Nothing plays if
/// the singleton was missing when Start ran.
/// </summary>
public class ButtonHoverSound : MonoBehaviour, IPointerEnterHandler
{
    public AudioClip audioClip;
    private AudioManager audioManager;

    void Start()
    {
        audioManager = AudioManager.Instance;
    }
    // This method is called when the pointer enters the button's area
    public void OnPointerEnter(PointerEventData eventData)
    {
        if (audioManager != null)
        {
            audioManager.PlaySound(audioClip, 1f);  // 假设音量为1，可以根据需要调整
        }
    }
}
