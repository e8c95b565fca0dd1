using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the resolutions offered to the player and applies the chosen one to the screen.
/// </summary>
public class ResolutionManager : MonoBehaviour
{
    private static ResolutionManager _instance;
    public static ResolutionManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<ResolutionManager>();

                if (_instance == null)
                {
                    GameObject singletonObject = new GameObject("ResolutionManager");
                    _instance = singletonObject.AddComponent<ResolutionManager>();
                }
            }

            return _instance;
        }
    }

    public List<Vector2Int> SupportedResolutions = new List<Vector2Int>
    {
        new Vector2Int(1280, 720),
        new Vector2Int(1600, 900),
        new Vector2Int(1920, 1080),
        new Vector2Int(2560, 1440)
    };

    public void SetResolution(int width, int height, bool fullScreen)
    {
        Screen.SetResolution(width, height, fullScreen);
    }
}
