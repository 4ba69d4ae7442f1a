/*
 * On Awake, scans child Suspension and Wheel components and keeps one forward and one back of each
 * by type. RegisterWheels can later replace the wheels, and the four properties expose what is
 * held.
 */
using UnityEngine;
public class BikeParts : Vehicle2DParts
{
    Suspension _backdSuspension;
    Suspension _forwardSuspension;
    Wheel _backWheel;
    Wheel _forwardWheel;

    void Awake()
    {
        Suspension[] suspensions = gameObject.transform.GetComponentsInChildren<Suspension>();

        // When several children share a type, the last one found wins; a type with no match leaves
        // its field null.
        foreach (Suspension s in suspensions)
        {
            if (s.type == SuspensionType.FORWARD)
                _forwardSuspension = s;

            if (s.type == SuspensionType.BACK)
                _backdSuspension = s;
        }

        Wheel[] wheels = gameObject.transform.GetComponentsInChildren<Wheel>();

        foreach (Wheel w in wheels)
        {
            if (w.type == WheelType.FORWARD)
                _forwardWheel = w;

            if (w.type == WheelType.BACK)
                _backWheel = w;
        }
    }

    /// <summary>
    /// Arguments come forward first, then back.
    /// </summary>
    public void RegisterWheels(Wheel forward, Wheel back)
    {
        _backWheel = back;
        _forwardWheel = forward;
    }

    public Suspension backdSuspension
    {
        get
        {
            return _backdSuspension;
        }
    }

    public Suspension forwardSuspension
    {
        get
        {
            return _forwardSuspension;
        }
    }

    public Wheel backWheel
    {
        get
        {
            return _backWheel;
        }
    }

    public Wheel forwardWheel
    {
        get
        {
            return _forwardWheel;
        }
    }
}
