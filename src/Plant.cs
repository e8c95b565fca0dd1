using UnityEngine;

public class Plant : MonoBehaviour
{
    private Animator animator;
    private SpriteRenderer spriteRenderer;

    // Start is called before the first frame update
    void Start()
    {
        
    }
    
    public void Find()
    {
        animator = GetComponent<Animator>();
        spriteRenderer = GetComponent<SpriteRenderer>();
    }

    /// <summary>
    /// Freezes the animation and, when inGrid is set, draws the plant behind other sprites at order
    /// -1; InitForPlace restores both.
    /// </summary>
    public void InitForCreate(bool inGrid)
    {
        Find();
        animator.speed = 0;
        if (inGrid)
        {
            spriteRenderer.sortingOrder = -1;
        }
    }
    /// <summary>
    /// Relies on Find having run through InitForCreate, or the fields are null.
    /// </summary>
    public void InitForPlace()
    {
        animator.speed = 1;
        spriteRenderer.sortingOrder = 0;
    }
}
