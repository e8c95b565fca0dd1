/*
 * Restarts the current scene by loading the active scene again by its name.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class Kaishi : MonoBehaviour
{
    public void ReloadScene()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}
