/*
 * Sets the target frame rate and keeps the screen awake on start. SwitchScene loads the scene
 * whose build index is scenenumber after waiting delayTime seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Zhuangchang : MonoBehaviour
{
    public int scenenumber;
    public float delayTime;
    // Start is called before the first frame update
    void Start()
    {
        Application.targetFrameRate = 280;

        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    public void SwitchScene()
    {
        StartCoroutine(SwitchSceneAfterDelay());
    }

    private System.Collections.IEnumerator SwitchSceneAfterDelay()
    {
        // WaitForSeconds uses scaled time, so a time scale of 0 holds the switch until time runs
        // again.
        yield return new WaitForSeconds(delayTime);
        SceneManager.LoadScene(scenenumber);
    }
}
