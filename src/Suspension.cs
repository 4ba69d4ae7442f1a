/*
 * Suspension2D tagged with a type that BikeParts reads to sort forward from back.
 */
using UnityEngine;

public class Suspension : Suspension2D
{		
	public SuspensionType type;

}
