using UnityEngine;

public class Tuichu : MonoBehaviour
{
    /// <summary>
    /// Requests the quit, which the engine carries out at the end of the frame after its shutdown
    /// work.
    /// </summary>
    public void OnExitGame()
    {
        Application.Quit();
    }
}
