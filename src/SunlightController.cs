/*
 * Moves its object downward at fallSpeed units per second and destroys it lifetime seconds after
 * Start. StartDestroyTimer only changes lifetime, so it takes effect only when called before Start
 * runs.
 */
using UnityEngine;
using System.Collections;

public class SunlightController : MonoBehaviour
{
    public float fallSpeed = 2.0f;
    public float lifetime = 15f; // 元素存在的时间

    void Start()
    {
        StartCoroutine(DestroyAfterTime(lifetime));
    }

    void Update()
    {
        transform.Translate(Vector2.down * fallSpeed * Time.deltaTime);
    }

    private IEnumerator DestroyAfterTime(float time)
    {
        yield return new WaitForSeconds(time);
        Destroy(gameObject);
    }
    internal void StartDestroyTimer(float seconds)
    {
        lifetime = seconds;
    }
}
