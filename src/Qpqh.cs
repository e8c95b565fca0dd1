/*
 * Connects a fullscreen toggle and a resolution dropdown to ResolutionManager. At Start the
 * dropdown lists the supported sizes as width x height and preselects the one that matches the
 * current screen size. Picking an entry changes the resolution. The toggle starts from the current
 * fullscreen state, and each change reapplies the current size with the new mode.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Qpqh : MonoBehaviour
{
    public Toggle fullScreenToggle;
    public Dropdown resolutionDropdown;

    void Start()
    {
        InitializeResolutionDropdown();

        if (fullScreenToggle != null)
        {
            fullScreenToggle.isOn = Screen.fullScreen;
            fullScreenToggle.onValueChanged.AddListener((bool isFullScreen) => ToggleFullscreen(fullScreenToggle.isOn));
        }
    }

    private void InitializeResolutionDropdown()
    {
        if (resolutionDropdown != null)
        {
            List<Vector2Int> resolutions = ResolutionManager.Instance.SupportedResolutions;

            resolutionDropdown.ClearOptions();
            List<string> resolutionOptions = new List<string>();
            for (int i = 0; i < resolutions.Count; i++)
            {
                resolutionOptions.Add($"{resolutions[i].x} x {resolutions[i].y}");
            }
            resolutionDropdown.AddOptions(resolutionOptions);

            // 设置当前选中的分辨率
            for (int i = 0; i < resolutions.Count; i++)
            {
                // If no entry matches the current screen size, the dropdown keeps its previous
                // value.
                if (resolutions[i].x == Screen.width && resolutions[i].y == Screen.height)
                {
                    resolutionDropdown.value = i;
                    break;
                }
            }
            // The listener is added after the preselection, so setting value above does not change
            // the resolution. The selected index maps back into the same list captured here.
            resolutionDropdown.onValueChanged.AddListener(index => ChangeResolution(resolutions[index].x, resolutions[index].y));
        }
    }

    private void ToggleFullscreen(bool isFullscreen)
    {
        ResolutionManager.Instance.SetResolution(Screen.width, Screen.height, isFullscreen);
    }

    private void ChangeResolution(int width, int height)
    {
        bool isFullscreen = Screen.fullScreen;
        ResolutionManager.Instance.SetResolution(width, height, isFullscreen);
    }
}
