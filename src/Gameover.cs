/*
 * Shows the lose UI when a collider tagged Zombie enters this object's trigger; CloseLoseUI hides
 * it again.
 */
using UnityEngine;

public class Gameover : MonoBehaviour
{
    public Collider2D triggerCollider;
    public GameObject loseUI;

    void Start()
    {
        // Replaces any Inspector value with this object's own Collider2D.
        triggerCollider = GetComponent<Collider2D>();
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Zombie") && loseUI != null)
        {
            loseUI.SetActive(true);
        }
    }

    public void CloseLoseUI()
    {
        if (loseUI != null)
        {
            loseUI.SetActive(false);
        }
    }
}
