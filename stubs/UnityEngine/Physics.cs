// Stand-in for the Unity engine (4.x API): physics data. Each fixed step moves a body by its
// velocity and turns it by its angular velocity, with drag; no gravity, no collisions, no solver.
namespace UnityEngine
{
	public enum ForceMode
	{
		Force,
		Acceleration,
		Impulse,
		VelocityChange
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;
		public float mass = 1;
		public float drag;
		public float angularDrag = 0.05f;
		public bool useGravity = true;
		public float maxAngularVelocity = 7;

		Vector3 force;
		Vector3 torque;

		public void AddForce(Vector3 f, ForceMode mode = ForceMode.Force)
		{
			if (mode == ForceMode.Force)
				force = force + f / mass;
			else if (mode == ForceMode.Acceleration)
				force = force + f;
			else
				velocity = velocity + (mode == ForceMode.Impulse ? f / mass : f);
		}

		public void AddTorque(Vector3 t)
		{
			torque = torque + t / mass;
		}

		internal void Step(float dt)
		{
			velocity = (velocity + force * dt) * Mathf.Clamp(1 - drag * dt, 0, 1);
			angularVelocity = (angularVelocity + torque * dt) * Mathf.Clamp(1 - angularDrag * dt, 0, 1);
			force = torque = Vector3.zero;
			if (angularVelocity.magnitude > maxAngularVelocity)
				angularVelocity = angularVelocity.normalized * maxAngularVelocity;
			transform.position = transform.position + velocity * dt;
			float turn = angularVelocity.magnitude * dt * Mathf.Rad2Deg;
			if (turn > 0)
				transform.rotation = Quaternion.AngleAxis(turn, angularVelocity) * transform.rotation;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class ConfigurableJoint : Component
	{
	}
}
