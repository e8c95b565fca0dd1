/*
 * Copies the configured upgrade mode onto the SunValueManager of the object named GameManager when
 * Xuanze is called; if either is missing, nothing changes.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Dcjj : MonoBehaviour
{
    public SunValueManager.UpgradeMode upgradeMode = SunValueManager.UpgradeMode.UpToSecond;

    public void Xuanze()
    {
        GameObject gameManager = GameObject.Find("GameManager");
        if (gameManager != null)
        {
            SunValueManager sunValueManager = gameManager.GetComponent<SunValueManager>();
            if (sunValueManager != null)
            {
                sunValueManager.upgradeMode = upgradeMode;
            }
        }
    }
}
