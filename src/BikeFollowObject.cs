/*
 * Every physics step, snaps this object's position to the object tagged "Player", if one exists.
 */
using UnityEngine;

public class BikeFollowObject : MonoBehaviour
{
    void FixedUpdate()
    {
        GameObject go = GameObject.FindGameObjectWithTag("Player");

        if (go != null)
        {
            Vector3 followPos = go.transform.position;
            transform.position = followPos;
        }
    }
}
