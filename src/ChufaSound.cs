/*
 * Plays its assigned clip as a sound effect at volume 1 through the AudioManager singleton
 * whenever PlaySound is called. The manager reference is taken in Start, so PlaySound depends on
 * Start having run first.
 */
using UnityEngine;

public class ChufaSound : MonoBehaviour
{
    public AudioClip soundClip; // 用于存储音频剪辑的变量
    private AudioManager audioManager; // 存储AudioManager实例的变量

    // 初始化方法，在脚本实例开始时被调用
    void Start()
    {
        // 获取AudioManager单例实例
        audioManager = AudioManager.Instance;
    }

    // 播放音频的方法
    public void PlaySound()
    {
        // 检查是否设置了音频剪辑
        if (soundClip != null)
        {
            // 播放音效，参数1是音量
            audioManager.PlaySound(soundClip, 1f);
        }
        else
        {
            // 如果没有设置音频剪辑，则输出警告日志
            Debug.LogWarning("AudioClip is not assigned.");
        }
    }
}
