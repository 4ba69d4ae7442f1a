/*
 * Keeps the fork at the local offset from the suspension that it had at Start, applied again every
 * frame.
 */
using UnityEngine;

public class BikeFork : MonoBehaviour
{
    public GameObject fork;
    public GameObject suspension;

    private Vector3 forkOffset;

    void Start()
    {
        forkOffset = fork.transform.localPosition - suspension.transform.localPosition;
    }

    private void Update()
    {
            fork.transform.localPosition = suspension.transform.localPosition + forkOffset;
    }
}
