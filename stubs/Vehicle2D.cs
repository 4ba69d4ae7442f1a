// Replacement for the Vehicle2D kit, written from its callers: the wheels turn with the torque and
// carry the body along x (the ground), tilt turns the body about z, and CalmSpeed caps its speed.
using System.Collections.Generic;
using UnityEngine;

public enum WheelType
{
	FORWARD,
	BACK
}

public enum SuspensionType
{
	FORWARD,
	BACK
}

[RequireComponent(typeof(Rigidbody))]
public class Vehicle2D : MonoBehaviour
{
	public float mass = 10;
	public float drag = 0.1f;
	public float angularDrag = 0.5f;
	public float torque = 10;
	public float tiltPower = 10;
	public float maxSpeed = 20;
	public float maxWheelsRotationSpeed = 50;
	public float maxAngularVelocity = 7;

	public float currentTorgue { get; private set; }

	public Vehicle2DParts parts { get { return GetComponent<Vehicle2DParts>(); } }
	public Rigidbody physics { get { return GetComponent<Rigidbody>(); } }
	public float speed { get { return physics.velocity.magnitude; } }

	public virtual void Start()
	{
		parts.Refresh();
		physics.maxAngularVelocity = maxAngularVelocity;
	}

	public void SetTorque(float value)
	{
		currentTorgue = value * torque;
	}

	/// <summary>Turns the body about z by h × tiltPower, within its maxAngularVelocity.</summary>
	public void SetTilt(float h)
	{
		physics.AddTorque(Vector3.forward * (h * tiltPower));
	}

	/// <summary>Lets the wheels roll free with the ground again.</summary>
	public void ReleaseWheels()
	{
		currentTorgue = 0;
	}

	public void CalmSpeed()
	{
		if (physics.velocity.magnitude > maxSpeed)
			physics.velocity = physics.velocity.normalized * maxSpeed;
	}

	/// <summary>
	/// The torque spins each wheel up to maxWheelsRotationSpeed; without torque a wheel rolls with
	/// the ground. Each wheel then pulls the body's x speed toward its rim speed by its tenacity.
	/// </summary>
	public virtual void FixedUpdate()
	{
		Rigidbody body = physics;
		body.mass = mass;
		body.drag = drag;
		body.angularDrag = angularDrag;
		foreach (Wheel2D w in parts.wheels)
		{
			if (w == null)
				continue;
			float radius = w.size / 2;
			if (currentTorgue == 0)
				w.angularSpeed = body.velocity.x / radius;
			else
				w.angularSpeed = Mathf.Clamp(w.angularSpeed + currentTorgue / w.mass * Time.fixedDeltaTime, -maxWheelsRotationSpeed, maxWheelsRotationSpeed);
			Vector3 v = body.velocity;
			v.x += (w.angularSpeed * radius - v.x) * Mathf.Clamp(w.tenacity, 0, 1) * Time.fixedDeltaTime * 10;
			body.velocity = v;
		}
	}
}

public class Vehicle2DParts : MonoBehaviour
{
	public List<Wheel2D> wheels = new List<Wheel2D>();

	/// <summary>Lists the wheels among this object's children again.</summary>
	public void Refresh()
	{
		wheels = new List<Wheel2D>(GetComponentsInChildren<Wheel2D>());
	}

	public Wheel2D GetWheelByName(string name)
	{
		return wheels.Find(w => w != null && w.name == name);
	}
}

/// <summary>A wheel; its suspension is the one it is parented to.</summary>
public class Wheel2D : MonoBehaviour
{
	public float size = 1;
	public float mass = 1;
	public float tenacity = 1;
	public float angularSpeed;

	public Suspension2D suspension
	{
		get { return transform.parent == null ? null : transform.parent.GetComponent<Suspension2D>(); }
	}

	/// <summary>How far the wheel is pushed up into its suspension, up to the stroke.</summary>
	public float suspensionCompressionDistance
	{
		get { return Mathf.Clamp(transform.localPosition.y, 0, suspension.Stroke); }
	}

	public float suspensionCompressionPercentage
	{
		get { return Mathf.RoundToInt(suspensionCompressionDistance / suspension.Stroke * 100); }
	}
}

[RequireComponent(typeof(ConfigurableJoint))]
public class Suspension2D : MonoBehaviour
{
	public float Stroke = 0.2f;
	public float Limit = 0.2f;
	public float Spring = 50;
	public float Damper = 5;
	public float maximumForce = 100;

	public ConfigurableJoint suspensionJoint { get { return GetComponent<ConfigurableJoint>(); } }
}
