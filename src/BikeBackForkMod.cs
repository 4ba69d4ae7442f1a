/*
 * Each frame, aims backFork at the suspension, drops its local z angle, adds BackForkXModifayer to
 * the x angle, then spins it 180 degrees about its own z axis.
 */
using UnityEngine;

public class BikeBackForkMod : MonoBehaviour
{
    public Transform backFork;
    public GameObject suspension;

    public float BackForkXModifayer = 160f;
    void Update()
    {
        if (backFork != null)
        {
            backFork.LookAt(suspension.transform);

            Vector3 rot = backFork.transform.localRotation.eulerAngles;
            rot.z = 0;

            rot.x += BackForkXModifayer;
            backFork.transform.localRotation = Quaternion.Euler(rot);

            backFork.Rotate(new Vector3(0, 0, 1), 180);
        }
    }
}
