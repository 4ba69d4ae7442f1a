/*
 * Wheel2D with a forward or back type; SetUp parents it to a suspension and zeroes its local
 * position.
 */
using UnityEngine;

public class Wheel : Wheel2D
{	
	public WheelType type;
	public GameObject source;

	public void SetUp(Suspension susp)
	{
		transform.parent = susp.transform;
		
		transform.localPosition = Vector3.zero;
	}

	public void init(string bikeID,string wheelModel)
	{

	}
}
