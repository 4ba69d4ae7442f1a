/*
 * Extends Vehicle2D for a two-wheeled rig. On start it caches the joints of the wheels named
 * "ForwardWheel" and "BackWheel" and the fork's offset from the front joint. Every physics step it
 * moves the fork by that offset, aims the back fork at the back joint the same way BikeBackForkMod
 * does, then calls CalmSpeed.
 */
using UnityEngine;

[RequireComponent(typeof(BikeParts))]
public class BikeControl : Vehicle2D {

	public float accelerationFallOf = 0.3f;   
	public float force;
	public Transform Fork;
    private Vector3 forkOffset;
    private ConfigurableJoint forwardSuspension;

    public Transform backFork;
    private ConfigurableJoint backSuspension;
    public GameObject source;
    public float BackForkXModifayer = 160f;
    public override void Start()
    {
        base.Start();
        forwardSuspension = parts.GetWheelByName("ForwardWheel").suspension.suspensionJoint;
        backSuspension = parts.GetWheelByName("BackWheel").suspension.suspensionJoint;

        // The offset is taken once in local space, so the fork keeps the gap it had at start as
        // the front suspension moves.
        if (Fork != null)
            forkOffset = Fork.localPosition - forwardSuspension.transform.localPosition;
    }

    void SetpOnGasForward()
    {
        ReleaseWheels();
    }

    void SetpOnGasBack()
    {
        ReleaseWheels();
    }

    public override void FixedUpdate()
    {
        base.FixedUpdate();

        if (Fork != null)
            Fork.localPosition = forwardSuspension.transform.localPosition + forkOffset;

        if(backFork != null)
        {
            backFork.LookAt(backSuspension.transform);

            Vector3 rot = backFork.transform.localRotation.eulerAngles;
            rot.z = 0;

            rot.x +=BackForkXModifayer;
            backFork.transform.localRotation = Quaternion.Euler(rot);

            backFork.Rotate(new Vector3(0, 0, 1), 180);
        }

        CalmSpeed();
    }

    /// <summary>
    /// One tenth of force; for force 50, minTorgue is 5.
    /// </summary>
    public float minTorgue
    {
        get
        {
            return force * 0.1f;
        }
    }

    public float maxTorgue
    {
        get
        {
            return force;
        }
        set
        {
            force = value;
        }
    }
}
