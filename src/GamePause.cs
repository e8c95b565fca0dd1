/*
 * Forwards a pause request to the MenuController's menu button handler when one is assigned.
 */
using UnityEngine;

public class GamePause : MonoBehaviour
{
    public MenuController MenuController;

    public void TogglePause()
    {
        if (MenuController != null)
        {
            MenuController.OnMenuButtonClick();
        }
    }
}
