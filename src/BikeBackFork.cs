/*
 * Each frame, points the fork at the suspension, then zeroes its local z rotation to remove roll.
 */
using UnityEngine;

public class BikeBackFork : MonoBehaviour
{
    public GameObject fork;
    public GameObject suspension;

    void Update()
    {
        fork.transform.LookAt(suspension.transform);
        Vector3 rot = fork.transform.localRotation.eulerAngles;
        rot.z = 0;
        fork.transform.localRotation = Quaternion.Euler(rot);
    }
}
