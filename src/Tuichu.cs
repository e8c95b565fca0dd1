using UnityEngine;

public class Tuichu : MonoBehaviour
{
    /// <summary>
    /// Quit is requested first; after a 10 ms pause the process is killed outright, which cuts
    /// short any shutdown work still pending. In the editor this kills the editor process itself.
    /// </summary>
    public void OnExitGame()
    {
        Application.Quit();
        System.Threading.Thread.Sleep(10);
        System.Diagnostics.Process.GetCurrentProcess().Kill();
    }
}
