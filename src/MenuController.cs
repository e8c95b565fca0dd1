/*
 * Pauses and resumes the game by setting Time.timeScale to 0 or 1, and pauses or resumes music
 * through AudioManager. One group of buttons pauses with the main menu shown. The other group
 * pauses without it. Both groups share one isGamePaused flag, so either kind of button can resume
 * a pause made by the other. The flag starts false whatever the time scale is at startup.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuController : MonoBehaviour
{
    public GameObject mainMenuUI;          // 主菜单界面
    private bool isGamePaused;             // 游戏是否暂停的布尔值标志

    private AudioManager audioManager;  // 音频管理器引用   

    public Button[] menuPauseButtons;      // 打开主菜单并暂停的按钮
    public Button[] togglePauseButtons;    // 仅暂停/恢复游戏的按钮

    // 在启动时初始化
    void Start()
    {
        // 获取单例的音频管理器实例
        audioManager = AudioManager.Instance;

        // 为按钮绑定点击事件
        foreach (Button button in menuPauseButtons)
        {
            if (button != null)
            {
                // Listeners are added in code, so only buttons assigned in these arrays respond.
                // Null slots are skipped.
                button.onClick.AddListener(OnMenuButtonClick);
            }
        }

        foreach (Button button in togglePauseButtons)
        {
            if (button != null)
            {
                button.onClick.AddListener(OnTogglePauseButtonClick);
            }
        }
    }

    // 主菜单按钮点击事件
    public void OnMenuButtonClick()
    {
        // 检查游戏是否暂停
        if (isGamePaused)
        {
            // 恢复游戏运行，关闭主菜单
            ResumeGame();
        }
        else
        {
            // 暂停游戏，打开主菜单
            PauseGame();
        }
    }

    // 暂停切换按钮点击事件（不显示主菜单）
    void OnTogglePauseButtonClick()
    {
        if (isGamePaused)
        {
            // Resuming always hides the main menu, even if the pause came from a button that never
            // showed it.
            ResumeGame();
        }
        else
        {
            PauseGameWithoutUI();
        }
    }

    // 暂停游戏（显示主菜单）
    void PauseGame()
    {
        // With a time scale of 0, frame-time-based movement and scaled-time waits stop until
        // ResumeGame sets it back to 1.
        Time.timeScale = 0f;          // 将游戏时间缩放设置为0，暂停游戏
        isGamePaused = true;          // 设置游戏状态为暂停
        audioManager.PauseMusic();   // 暂停背景音乐
        mainMenuUI.SetActive(true);   // 显示主菜单UI
    }

    // 暂停游戏（不显示主菜单）
    public void PauseGameWithoutUI()
    {
        // Public, so other scripts can pause without opening the menu. Leaves the menu's
        // visibility unchanged.
        Time.timeScale = 0f;
        isGamePaused = true;
        audioManager.PauseMusic();
    }

    // 恢复游戏运行（关闭主菜单）
    void ResumeGame()
    {
        Time.timeScale = 1f;          // 将游戏时间缩放设置为1，恢复正常运行
        isGamePaused = false;         // 设置游戏状态为未暂停
        audioManager.ResumeMusic();  // 恢复播放背景音乐
        mainMenuUI.SetActive(false);  // 隐藏主菜单UI
    }
}
