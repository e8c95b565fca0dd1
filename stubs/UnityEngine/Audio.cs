// Stand-in for the Unity engine's audio: clips and sources keep their state, and each play, pause and
// stop prints one line in place of the speaker; not the real engine.
using System;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        /// <summary>Placeholder clips last one second.</summary>
        internal float length { get; } = 1;
    }

    public sealed class AudioSource : Behaviour
    {
        [SerializeField] public AudioClip clip;
        [SerializeField] public float volume = 1;
        [SerializeField] public bool loop;
        [NonSerialized] bool playing, paused;
        [NonSerialized] float elapsed;

        public bool isPlaying => playing && !paused;

        public void Play()
        {
            if (clip == null) return;
            playing = true;
            paused = false;
            elapsed = 0;
            Debug.Print($"[audio] play {clip.name} volume {volume:0.##}{(loop ? " loop" : "")}");
        }

        public void PlayOneShot(AudioClip oneShot)
        {
            if (oneShot != null) Debug.Print($"[audio] play {oneShot.name} volume {volume:0.##} one-shot");
        }

        public void Stop()
        {
            if (!playing) return;
            playing = paused = false;
            Debug.Print($"[audio] stop {clip?.name}");
        }

        public void Pause()
        {
            if (!isPlaying) return;
            paused = true;
            Debug.Print($"[audio] pause {clip?.name}");
        }

        public void UnPause()
        {
            if (!paused) return;
            paused = false;
            Debug.Print($"[audio] resume {clip?.name}");
        }

        /// <summary>A clip that does not loop stops when its length has passed.</summary>
        internal void Tick(float dt)
        {
            if (!isPlaying || loop || clip == null) return;
            elapsed += dt;
            if (elapsed >= clip.length) playing = false;
        }
    }
}
