/*
 * Plays one clip, picked at random from projectileSounds, through AudioManager when the object
 * starts; an empty array plays nothing.
 */
using UnityEngine;

public class RandomProjectileSound : MonoBehaviour
{
    public AudioClip[] projectileSounds;
    private AudioManager audioManager;

    void Awake()
    {
        // Fetched in Awake, so it is set before Start plays the sound.
        audioManager = AudioManager.Instance;
    }

    void Start()
    {
        PlayRandomSound();
    }

    void PlayRandomSound()
    {
        if (projectileSounds.Length > 0)
        {
            int randomIndex = Random.Range(0, projectileSounds.Length);
            audioManager.PlaySound(projectileSounds[randomIndex], 1f);
        }
    }
}
