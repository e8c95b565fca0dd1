/*
 * Destroys the assigned target object when guanb is called, and does nothing if none is set.
 */
using UnityEngine;

public class Guanbi : MonoBehaviour
{
    public GameObject targetObject;

    public void guanb()
    {
        if (targetObject != null)
        {
            Destroy(targetObject);
        }
    }
}
