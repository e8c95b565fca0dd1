/*
 * Two sliders control music and sound volume through AudioManager.Instance. At Start they take the
 * sources' current volumes, then pass each change on to AudioManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class VolumeController : MonoBehaviour
{
    public Slider musicVolumeSlider;
    public Slider soundVolumeSlider;

    private AudioManager audioManager;

    void Start()
    {
        // 获取 AudioManager 单例
        audioManager = AudioManager.Instance;

        // 初始化滑动条的值
        musicVolumeSlider.value = audioManager.musicSource.volume;
        // The values are copied before any listener exists, so these assignments do not call back
        // into AudioManager.
        soundVolumeSlider.value = audioManager.soundSource.volume;

        // 添加监听器
        musicVolumeSlider.onValueChanged.AddListener(SetMusicVolume);
        soundVolumeSlider.onValueChanged.AddListener(SetSoundVolume);
    }

    void SetMusicVolume(float value)
    {
        audioManager.SetMusicVolume(value);
    }

    void SetSoundVolume(float value)
    {
        audioManager.SetSoundVolume(value);
    }
}
