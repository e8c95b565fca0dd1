/*
 * Each frame, snaps this object's position onto target's position whenever a target is assigned.
 */
using UnityEngine;

public class Follower : MonoBehaviour
{
    public Transform target;

    void Update()
    {
        if (target != null)
        {
            transform.position = target.position;
        }
    }
}
