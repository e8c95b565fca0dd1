/*
 * Plays one background track on a dedicated music source and short effects on AudioSources created
 * per call, as a single instance kept across scene loads. The Instance getter and Awake enforce
 * that single instance, and Awake adds the music and master-effect sources. PlaySound drops new
 * effects once soundQueue holds the cap, scales each by the master effect volume and a crowding
 * decay, and hands the source to a coroutine that destroys it and dequeues an entry when it stops.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
public class AudioManager : MonoBehaviour
{
    public AudioSource musicSource;      // 背景音乐播放源
    public AudioSource soundSource;      // 音效播放源
    public const int maxConcurrentSounds = 15;

    private bool isMusicPaused;

    /// <summary>
    /// Holds one entry per effect source made by PlaySound; its Count feeds both the concurrency
    /// cap and the crowding decay.
    /// </summary>
    private Queue<AudioSource> soundQueue = new Queue<AudioSource>();
    private float originalMusicVolume = 0.5f;
    private static AudioManager instance;
    public static AudioManager Instance
    {
        get
        {
            // isQuitting stops the getter from building a fresh manager once the application has
            // begun shutting down and the old instance is gone.
            if (instance == null && !isQuitting)
            {
                instance = FindObjectOfType<AudioManager>();
                if (instance == null)
                {
                    GameObject obj = new GameObject("AudioManager");
                    instance = obj.AddComponent<AudioManager>();
                    DontDestroyOnLoad(obj);
                }
                else
                {
                    // A manager found in the scene becomes the instance, and every other
                    // AudioManager object is destroyed.
                    EnsureSingleInstance(instance.gameObject);
                }
            }
            return instance;
        }
    }

    void Awake()
    {
        if (instance != null && instance != this)
        {
            Destroy(gameObject);
        }
        else
        {
            instance = this;
            DontDestroyOnLoad(gameObject);

            gameObject.AddComponent<AudioSource>();
            gameObject.AddComponent<AudioSource>();

            // The first AudioSource on the object becomes the music source and the second the
            // master effect source.
            musicSource = GetComponents<AudioSource>()[0];
            soundSource = GetComponents<AudioSource>()[1];

            musicSource.loop = true;

            // 初始化时记录原始音量
            originalMusicVolume = musicSource.volume;
        }
    }

    // 用于检测是否正在退出应用
    private static bool isQuitting = false;

    private void OnApplicationQuit()
    {
        isQuitting = true;
    }

    // 播放背景音乐
    public void PlayMusic(AudioClip musicClip, float volume = -1f, bool loop = true)
    {
        if (musicSource.isPlaying)
        {
            musicSource.Stop();
        }

        musicSource.clip = musicClip;
        musicSource.loop = loop;

        // 如果没有传入音量值，则沿用当前的音量设置
        if (volume < 0f) volume = musicSource.volume;

        // A negative volume, the default, has just been replaced by the source's current volume,
        // so PlayMusic(clip) keeps the existing level.
        SetMusicVolume(volume);
        musicSource.Play();

        isMusicPaused = false;
    }

    public void ReplayMusic()
    {
        if (musicSource.clip != null)
        {
            if (musicSource.isPlaying)
            {
                musicSource.Stop();
            }

            isMusicPaused = false;

            // 使用相同的音量和循环设置重新播放当前音乐
            float volume = musicSource.volume;
            PlayMusic(musicSource.clip, volume, musicSource.loop);
        }
        else
        {
            Debug.LogWarning("No music clip set to replay.");
        }
    }

    // 停止背景音乐
    public void StopMusic()
    {
        if (musicSource.isPlaying)
        {
            musicSource.Stop();
            isMusicPaused = false;
        }
    }

    // 暂停背景音乐
    public void PauseMusic()
    {
        // Only a playing, unpaused track is paused, so repeated calls leave isMusicPaused true and
        // ResumeMusic can rely on it.
        if (musicSource.isPlaying && !isMusicPaused)
        {
            musicSource.Pause();
            isMusicPaused = true;
        }
    }

    // 恢复背景音乐
    public void ResumeMusic()
    {
        if (isMusicPaused)
        {
            musicSource.UnPause();
            isMusicPaused = false;
        }
    }

    // 设置背景音乐音量
    public void SetMusicVolume(float volume)
    {
        musicSource.volume = volume;
    }

    // 设置音效音量（仅影响实时播放的音效）
    public void SetSoundVolume(float volume)
    {
        soundSource.volume = volume;
    }

    // 播放音效
    public void PlaySound(AudioClip soundClip, float volume = 1f)
    {
        // The cap counts sources still in soundQueue; with 15 live effects a new one is dropped,
        // not queued.
        if (soundQueue.Count >= maxConcurrentSounds)
        {
            Debug.Log("Reached maximum concurrent sounds.");
            return; // 达到最大音效数量时不播放新的音效
        }

        // 获取当前时间
        float currentTime = Time.time;
        // 如果队列中有足够的记录且最近的声音距离当前声音太近，则动态调整音量
        if (lastPlayTimes.Count > 0)
        {
            float lastPlayTime = lastPlayTimes[lastPlayTimes.Count - 1];
            if ((currentTime - lastPlayTime) < minIntervalForDecay)
            {
                volume = AdjustVolumeForCrowdedSounds(volume);
            }
        }

        AudioSource source = gameObject.AddComponent<AudioSource>(); // 动态创建 AudioSource
        source.clip = soundClip;
        // soundSource is never played here; its volume acts as a master multiplier, so volume 1
        // with soundSource at 0.5 plays at 0.5, and SetSoundVolume only affects effects started
        // afterwards.
        source.volume = volume * soundSource.volume;
        source.Play();

        // 将新播放的音效添加到队列中
        soundQueue.Enqueue(source);

        StartCoroutine(DestroySourceAfterPlayback(source));

        // 更新播放时间队列
        lastPlayTimes.Add(currentTime);
    }

    private const float minIntervalForDecay = 0.05f;  // 连续声音衰减阈值
    private List<float> lastPlayTimes = new List<float>();  // 用于存储最后几次播放的时间

    // 动态调整音量
    private float AdjustVolumeForCrowdedSounds(float baseVolume)
    {
        // 根据当前播放队列中的声音数量，调整音量
        int currentPlayingSounds = soundQueue.Count + 1;
        float volumeDecayFactor = 0.8f;  // 每次声音播放时，音量衰减因子
        // Decay is 0.8 raised to the number of queued sources: with 3 in the queue,
        // currentPlayingSounds is 4 and a base of 1 becomes 0.8^3 = 0.512; an empty queue leaves
        // it unchanged.
        return baseVolume * Mathf.Pow(volumeDecayFactor, currentPlayingSounds - 1);
    }

    private IEnumerator DestroySourceAfterPlayback(AudioSource source)
    {
        // Polls once per frame until the source stops, then removes the component and one queue
        // entry, freeing a slot under the cap.
        while (source.isPlaying)
        {
            yield return null;  // 等待音效播放完成
        }

        Destroy(source);
        soundQueue.Dequeue();  // 在音效播放完成后从队列中移除
    }

    private static void EnsureSingleInstance(GameObject obj)
    {
        AudioManager[] instances = FindObjectsOfType<AudioManager>();
        if (instances.Length > 1)
        {
            foreach (var inst in instances)
            {
                if (inst != instance)
                {
                    Destroy(inst.gameObject);
                }
            }
        }
    }
}
