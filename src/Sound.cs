/*
 * Plays its clip as a sound effect through AudioManager each time the object is enabled, and again
 * whenever PlaySound is called. The manager is fetched in OnEnable just before playing, so
 * AudioManager.Instance must exist by then.
 */
using UnityEngine;

public class Sound : MonoBehaviour
{
    public AudioClip soundClip; // 用于存储音频剪辑的变量
    private AudioManager audioManager; // 存储AudioManager实例的变量

    // 在物体启用时被调用
    void OnEnable()
    {
        // 获取AudioManager单例实例
        audioManager = AudioManager.Instance;

        // 调用播放方法，开始播放音频
        PlaySound();
    }

    // 播放音频的方法
    public void PlaySound()
    {
        // 检查是否设置了音频剪辑
        if (soundClip != null)
        {
            // 播放音效
            audioManager.PlaySound(soundClip, 1f);
        }
        else
        {
            // 如果没有设置音频剪辑，则输出警告日志
            Debug.LogWarning("AudioClip is not assigned.");
        }
    }
}
