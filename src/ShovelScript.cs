/*
 * Turns the shovel into a cursor-following tool that removes plants from slots. Pressing Q or
 * clicking the shovel toggles drag mode, and while dragging the shovel tracks the mouse. A left
 * press over an occupied slot passes that slot's first child to
 * PlantingSystem.DestroyPlantWithShadow, plays the remove sound and sends the shovel home.
 * Releasing the right button also sends it home. Home is the position of initialPositionPrefab,
 * and the children's sorting layer switches between Follow while dragging and card at rest.
 */
using UnityEngine;

public class ShovelScript : MonoBehaviour
{
    public GameObject initialPositionPrefab;
    public PlantingSystem plantingSystem;
    public AudioClip shovelClickSound;
    public AudioClip removePlantSound;

    /// <summary>
    /// Decides whether Update moves the shovel and accepts removal clicks.
    /// </summary>
    private bool isDragging = false;
    private AudioManager audioManager;

    void Start()
    {
        if (initialPositionPrefab != null)
        {
            transform.position = initialPositionPrefab.transform.position;
        }
        else
        {
            Debug.LogWarning("没有设置初始位置预制体，请在Inspector中指定一个预制体。");
        }
        audioManager = AudioManager.Instance;

    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Q))
        {
            ToggleDragMode();
        }

        if (isDragging)
        {
            // The shovel keeps its own z, so only x and y follow the cursor.
            Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosition.z = transform.position.z;
            transform.position = mousePosition;

            if (Input.GetMouseButtonDown(0))
            {
                // Only the press frame is checked, so holding the button down removes at most one
                // plant.
                CheckForPlantingPosition();
            }
        }

        // Leaves drag mode without removing anything.
        if (Input.GetMouseButtonUp(1) && isDragging)
        {
            ReturnToInitialPosition();
        }
    }

    void OnMouseDown()
    {
        ToggleDragMode();
        PlayShovelClickSound(); // 播放点击音效
    }

    void ToggleDragMode()
    {
        isDragging = !isDragging;
        // The layer follows the new state: Follow while dragging and card otherwise.
        ChangeSortingLayer(isDragging ? "Follow" : "card");

        if (isDragging)
        {
            Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosition.z = transform.position.z;
            transform.position = mousePosition;
        }

        if (!isDragging && initialPositionPrefab != null)
        {
            ReturnToInitialPosition();
        }
    }

    void ReturnToInitialPosition()
    {
        // isDragging is cleared even when no home is set; in that case the shovel stays where it
        // is and keeps its layer.
        isDragging = false;
        if (initialPositionPrefab != null)
        {
            transform.position = initialPositionPrefab.transform.position;
            ChangeSortingLayer("card");
        }
    }

    void CheckForPlantingPosition()
    {
        // Slots are checked in GetAllPlantingPositions order; a press over an empty slot, or over
        // no slot, leaves drag mode on.
        foreach (Transform position in plantingSystem.GetAllPlantingPositions())
        {
            if (IsMouseOverCollider(position) && position.childCount > 0)
            {
                GameObject existingPlant = position.GetChild(0).gameObject;

                if (plantingSystem != null)
                {
                    plantingSystem.DestroyPlantWithShadow(existingPlant); // 销毁现有植物及其阴影
                    PlayRemovePlantSound(); // 播放铲除音效
                }
                else
                {
                    Debug.LogError("PlantingSystem 实例未初始化。");
                }
                ReturnToInitialPosition();
                return;
            }
        }
    }

    bool IsMouseOverCollider(Transform position)
    {
        Collider2D collider = position.GetComponent<Collider2D>();
        if (collider != null)
        {
            Vector3 mousePosition = Input.mousePosition;
            Vector3 worldPos = Camera.main.ScreenToWorldPoint(new Vector3(mousePosition.x, mousePosition.y, 0));
            return collider.OverlapPoint(worldPos);
        }
        return false;
    }

    void PlayShovelClickSound()
    {
        if (shovelClickSound != null)
        {
            audioManager.PlaySound(shovelClickSound);
        }
    }

    void PlayRemovePlantSound()
    {
        if (removePlantSound != null)
        {
            audioManager.PlaySound(removePlantSound);
        }
    }

    /// <summary>
    /// Only direct children's SpriteRenderers change; the shovel's own renderer and any deeper
    /// descendants keep their layer.
    /// </summary>
    void ChangeSortingLayer(string layerName)
    {
        foreach (Transform child in transform)
        {
            SpriteRenderer childSpriteRenderer = child.GetComponent<SpriteRenderer>();
            if (childSpriteRenderer != null)
            {
                childSpriteRenderer.sortingLayerName = layerName;
            }
        }
    }
}
