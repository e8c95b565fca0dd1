/*
 * Holds one shared attack bonus, addPower, for the scene. Instance returns the cached object, or
 * else finds one in the scene, or else creates a GameObject carrying a new one. Awake keeps the
 * first instance and destroys the GameObject of any later duplicate.
 */
using UnityEngine;

public class Zwjc : MonoBehaviour
{
    private static Zwjc _instance;
    public static Zwjc Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<Zwjc>();
                
                if (_instance == null)
                {
                    GameObject singletonObject = new GameObject("Zwjc Singleton");
                    _instance = singletonObject.AddComponent<Zwjc>();
                }
            }

            return _instance;
        }
    }
    
    private Zwjc() { }
    public int addPower;
    private void Awake()
    {
        // 确保单例模式，防止重复创建实例
        if (_instance != null && _instance != this)
        {
            Destroy(gameObject);
        }
        else
        {
            _instance = this;
            // Reset here, not in Start, so increments made before Start runs are kept.
            addPower = 0;
        }
    }

    private void Update()
    {

    }
    
    public void IncreaseAddPower()
    {
        // Dzuih reads this value only in Start, so plants already started do not get the increase
        // through it.
        addPower += 1;
    }
    public int GetAddPower()
    {
        return addPower;
    }
}
