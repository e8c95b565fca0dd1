/*
 * Drives one seed card through cooldown, sun cost and placement. The serialized cardState picks
 * which per-frame check Update runs. Cooling drains the mask and ends in WaitingSun. WaitingSun
 * and Ready swap as the sun total crosses needSun, and a click on a Ready card moves it to
 * WaitingPlant. WantPlace owns the preview plant: true spawns a copy of the prefab from
 * plantManager, false destroys any copy still held. A left click leaves the preview where it is,
 * charges the sun and restarts cooling, while a right click cancels back to Ready.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Card : MonoBehaviour
{
    [SerializeField]
    private float cdTime = 7.5f;

    [SerializeField]
    private int needSun = 6;

    [SerializeField]
    private CardState cardState;

    [SerializeField]
    private PlantManager plantManager;

    [SerializeField]
    private int plantIndex;

    [SerializeField]
    private GameObject ui_cardLight;

    [SerializeField]
    private GameObject ui_cardGray;

    [SerializeField]
    private Image ui_cardMask;

    /// <summary>
    /// Seconds spent in the current cooldown; TransitionToCooling resets it to 0.
    /// </summary>
    private float cdTimer;

    [SerializeField]
    private SunValueManager sunValueManager;

    [SerializeField]
    private Camera mainCamera;
    private Vector3 mousePosition;
    private bool wantPlace;
    private GameObject previewPlant; // 用于预览的植物对象

    [SerializeField] // 音频源
    private AudioSource audioSource;

    [SerializeField] // 按下时播放的音效
    private AudioClip clickSound;

    public bool WantPlace
    {
        get => wantPlace;
        // Setting true again would spawn a second preview, so OnPointerClick checks wantPlace
        // first and only one preview exists at a time.
        set
        {
            wantPlace = value;
            if (wantPlace)
            {
                GameObject plantPrefab = plantManager.GetPlantPrefab(plantIndex);
                if (plantPrefab != null)
                {
                    previewPlant = Instantiate(plantPrefab, Vector3.zero, Quaternion.identity);
                }
            }
            else
            {
                if (previewPlant != null)
                {
                    Destroy(previewPlant);
                    previewPlant = null;
                }
            }
        }
    }

    void Start()
    {
        if (mainCamera == null)
        {
            mainCamera = Camera.main;
        }
    }

    void Update()
    {
        if (wantPlace && previewPlant != null)
        {
            // With the near clip plane as depth the mouse maps to world x and y. The preview keeps
            // its own z, which is 0 from the spawn at Vector3.zero.
            Vector3 currentPosition =
                mainCamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, mainCamera.nearClipPlane)
            );
            // 无条件更新预览植物的位置
            previewPlant.transform.position = new Vector3(currentPosition.x, currentPosition.y, previewPlant.transform.position.z);
        }
        // 监听鼠标左键按下事件
        if (Input.GetMouseButtonDown(0) && previewPlant != null)
        {
            // 种下植物的逻辑
            previewPlant = null; // 确保预览植物不被摧毁
            // previewPlant is cleared first so the setter finds nothing to destroy, and the plant
            // stays in the scene at the last mouse position.
            WantPlace = false;
            //  减掉相应的阳光量
            if (sunValueManager != null)
            {
                sunValueManager.totalValue -= needSun;
                sunValueManager.SetScore(sunValueManager.totalValue);
            }
            TransitionToCooling(); // 开始CD
        }

        // 监听鼠标右键按下事件
        if (Input.GetMouseButtonDown(1) && cardState == CardState.WaitingPlant)
        {
            // Cancelling works only while waiting to place; WantPlace false destroys the preview
            // before the card returns to Ready.
            WantPlace = false;
            TransitionToReady();
        }
        switch (cardState)
        {
            case CardState.Cooling:
                CoolingUpdate();
                break;
            case CardState.WaitingSun:
                WaitingSunUpdate();
                break;
            case CardState.Ready:
                ReadySunUpdate();
                break;
            case CardState.WaitingPlant:
                break;
        }
    }

    private void CoolingUpdate()
    {
        cdTimer += Time.deltaTime;
        // The mask fill runs from 1 down to 0: with cdTime 7.5, after 3 seconds it is (7.5 - 3) /
        // 7.5 = 0.6.
        ui_cardMask.fillAmount = (cdTime - cdTimer) / cdTime;
        if (cdTimer >= cdTime)
        {
            TransitionToWaitingSun();
        }
    }

    private void WaitingSunUpdate()
    {
        if (sunValueManager != null && needSun <= sunValueManager.totalValue)
        {
            TransitionToReady();
        }
    }

    private void ReadySunUpdate()
    {
        if (sunValueManager != null && needSun > sunValueManager.totalValue)
        {
            TransitionToWaitingSun();
        }
    }

    /// <summary>
    /// Each transition sets the state and all three UI parts together. The light shows only in
    /// Ready, the mask only in Cooling, and the gray card shows in every other state.
    /// </summary>
    private void TransitionToWaitingSun()
    {
        cardState = CardState.WaitingSun;
        ui_cardLight.SetActive(false);
        ui_cardGray.SetActive(true);
        ui_cardMask.gameObject.SetActive(false);
    }

    private void TransitionToReady()
    {
        cardState = CardState.Ready;
        ui_cardLight.SetActive(true);
        ui_cardGray.SetActive(false);
        ui_cardMask.gameObject.SetActive(false);
    }

    private void TransitionToCooling()
    {
        cardState = CardState.Cooling;
        cdTimer = 0f;
        ui_cardLight.SetActive(false);
        ui_cardGray.SetActive(true);
        ui_cardMask.gameObject.SetActive(true);
    }
    private void TransitionToWaitingPlant()
    {
        cardState = CardState.WaitingPlant;
        ui_cardLight.SetActive(false);
        ui_cardGray.SetActive(true);
        ui_cardMask.gameObject.SetActive(false);
    }

    public void OnPointerClick()
    {
        // Only a ready card, cooled down and with enough sun, starts a placement.
        if (!wantPlace && cardState == CardState.Ready)
        {
            WantPlace = true;
            TransitionToWaitingPlant();
            PlayClickSound();
        }
    }
    private void PlayClickSound()
    {
        // The clip is assigned on each click, replacing whatever the source held. The source
        // object is switched on if it was off, because an AudioSource on an inactive object does
        // not play.
        if (audioSource != null && clickSound != null)
        {
            // 确保audioSource的GameObject是激活的
            if (!audioSource.gameObject.activeInHierarchy)
            {
                audioSource.gameObject.SetActive(true);
            }

            // 设置AudioClip并播放
            audioSource.clip = clickSound;
            audioSource.Play();
        }
    }
}
