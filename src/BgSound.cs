using UnityEngine;

/// <summary>
/// Starts looping background music through the AudioManager singleton whenever this object is
/// enabled.
/// </summary>
public class BgSound : MonoBehaviour
{
    public AudioClip soundClip; // Audio clip to be played
    private AudioManager audioManager;

    // Called when the object becomes enabled
    void OnEnable()
    {
        // Get the AudioManager instance from the singleton
        audioManager = AudioManager.Instance;

        // Runs on every enable, so each reactivation calls PlayMusic again.
        PlayBgSound();
    }

    // Method to play the audio clip as background music
    public void PlayBgSound()
    {
        if (soundClip != null && audioManager != null)
        {
            // Play the music with the specified clip, volume, and loop it
            audioManager.PlayMusic(soundClip, -1f, true);
        }
        else
        {
            Debug.LogWarning("AudioClip is not assigned or AudioManager is not initialized.");
        }
    }

    // Method to stop the background music
    public void StopSound()
    {
        if (audioManager != null)
        {
            // Stop the currently playing background music
            audioManager.StopMusic();
        }
        else
        {
            Debug.LogWarning("AudioManager is not initialized.");
        }
    }
}
