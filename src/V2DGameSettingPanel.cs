/*
 * Immediate-mode tuning panel for a Vehicle2D on the same object. A button toggles settings mode,
 * and while it is open a three-tab toolbar picks General (vehicle physics sliders), Wheels
 * (sliders read from the first wheel and copied to all wheels) or Info (live speed, torque and
 * per-wheel readouts). Each tab lays out its controls by resetting the shared startY field to 70
 * and advancing it in fixed steps. The order of draw calls therefore sets their vertical position,
 * and moving a call moves every control below it.
 */
using UnityEngine;

public class V2DGameSettingPanel : MonoBehaviour
{
    private bool settingsMode;
    private int toolbarIndex;

    /// <summary>
    /// Only its width of 300 is used, as the base width for the panel's boxes, rows and sliders.
    /// </summary>
    private Rect position
    {
        get
        {
            return new Rect(10, 0, 300, 20);
        }
    }

    /// <summary>
    /// Always 0, so widths reduce to position.width; for example, the background box is 300 + 30 =
    /// 330 wide.
    /// </summary>
    private float RIGHT_MARGIN
    {
        get
        {
            return 0;
        }
    }

    /// <summary>
    /// Fetched with GetComponent on every access, so the panel needs a Vehicle2D on its own object.
    /// </summary>
    private Vehicle2D vehicle
    {
        get
        {
            return GetComponent<Vehicle2D>();
        }
    }

    /// <summary>
    /// The first entry of parts.wheels serves as the template: the Wheels tab reads its values and
    /// copies them to every wheel.
    /// </summary>
    private Wheel2D wheel
    {
        get
        {
            return vehicle.parts.wheels[0];
        }
    }

    /// <summary>
    /// Running vertical cursor, reset to 70 by each tab and advanced as controls are drawn; its
    /// value only matters within one OnGUI pass.
    /// </summary>
    private float startY;

    void OnGUI()
    {
        string startStopText;

        if (settingsMode)
            startStopText = "Close Settings";
        else
            startStopText = "Open Settings";

        // When closed, the button sits at the top left. When open, it moves to x 325, just right
        // of the 300-wide toolbar at x 10, so both fit side by side.
        Rect buttonRect = new Rect(10, 10, 110, 40);

        if (settingsMode)
            buttonRect = new Rect(325, 10, 110, 40);

        if (GUI.Button(buttonRect, startStopText))
            settingsMode = !settingsMode;
        
        if (settingsMode)
        {
            string[] toolbarStrings = { "General", "Wheels", "Info" };
            // toolbarIndex persists between frames, so the chosen tab stays selected when the
            // panel is closed and reopened.
            toolbarIndex = GUI.Toolbar(new Rect(10, 10, 300, 40), toolbarIndex, toolbarStrings);

            switch (toolbarIndex)
            {
                case 0:
                    GeneralSettings();
                    break;
                case 1:
                    WheelsSettings();
                    break;
                case 2:
                    Info();
                    break;
            }
        }
    }

    /// <summary>
    /// Holds the colour saved by the last SetGUIColor call. It is static and holds only one colour,
    /// so every set must be followed by a restore before the next set.
    /// </summary>
    static Color GUI_COLOR = Color.white;

    void Info()
    {
        startY = 70;
        float padding = 25;

        // Background box from y 70, 330 wide and 400 tall, drawn first so the tab's controls
        // appear on top of it.
        Rect back = new Rect(0, startY, position.width - RIGHT_MARGIN + 30, 400);

        GUI.Box(back, string.Empty);

        // Splits the 300-pixel width into two 150-pixel columns: labels at x 15, values at x width
        // + 5 or width + 15.
        float width = (position.width - RIGHT_MARGIN)/2;
        
        // Speed is rounded to two places; for example, 12.3456 shows as "12.35".
        string speedText = System.Math.Round(vehicle.speed, 2).ToString();

        startY += padding;
        
        GUI.Label(new Rect(15, startY, width, 30), "Speed:");
        GUI.Label(new Rect(width + 15, startY, width, 30), speedText);
        
        startY += padding;

        string torgueText = System.Math.Round(vehicle.currentTorgue, 2).ToString();
        
        GUI.Label(new Rect(15, startY, width, 30), "Torgue:");
        GUI.Label(new Rect(width + 5, startY, width, 30), torgueText);

        startY += padding + 5;

        Rect r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label(r, "Wheels:");

        foreach (var w in vehicle.parts.wheels)
        {
            // A null entry makes the panel call parts.Refresh and stop drawing for this frame; the
            // list is read again on the next OnGUI pass.
            if (w == null)
            {
                vehicle.parts.Refresh();
                return;
            }

            startY += padding;

            GUI.Label(new Rect(15, startY, width, 30), w.name);

            startY += padding;

            // Rounded, then made positive, so -3.456 shows as "3.46" and the readout hides the
            // turning direction.
            string angularSpeedText = System.Math.Abs(System.Math.Round(w.angularSpeed, 2)).ToString();

            GUI.Label(new Rect(15, startY, width, 30), "Angular Speed:");
            GUI.Label(new Rect(width + 5, startY, width, 30), angularSpeedText);

            startY += padding;
            
            GUI.Label(new Rect(15, startY, width, 30), "Suspension Comp:");

            // Colour follows compression distance against the stroke. With a Stroke of 0.2, values
            // of 0.18 or more are red, 0.1 up to 0.18 yellow, and below 0.1 green.
            if (w.suspensionCompressionDistance >= w.suspension.Stroke*0.9)
            {
                SetGUIColor(Color.red);
            }
            else
            if (w.suspensionCompressionDistance >= w.suspension.Stroke*0.5)
            {
                SetGUIColor(Color.yellow);
            }
            else
            {
                SetGUIColor(Color.green);
            }

            // The text shows suspensionCompressionPercentage, while the colour comes from the
            // distance checks above.
            GUI.Label(new Rect(width + 5, startY, width, 30), w.suspensionCompressionPercentage + "%");

            // Must follow every SetGUIColor, so the next wheel's labels draw in the saved colour.
            RestoreGUIColor();

            // Each wheel takes three 25-pixel rows plus a 10-pixel gap.
            startY += 10;
        }
    }

    /// <summary>
    /// Saves the current GUI.color before replacing it; RestoreGUIColor puts it back.
    /// </summary>
    public static void SetGUIColor(Color c)
    {
        GUI_COLOR = GUI.color;
        GUI.color = c;
    }

    public static void RestoreGUIColor()
    {
        GUI.color = GUI_COLOR;
    }
    
    void WheelsSettings()
    {
        startY = 70;
        float padding = 25;

        Rect back = new Rect(0, startY, position.width - RIGHT_MARGIN + 30, 400);

        GUI.Box(back, string.Empty);

        Rect r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label(r, "Size:");

        startY += padding;
        // The slider edits the first wheel's size within 0.1 to 2, and the loop below copies it to
        // every wheel.
        wheel.size = GUI.HorizontalSlider(new Rect(5, startY, position.width - RIGHT_MARGIN, 16), wheel.size, 0.1f, 2);

        // The copy runs every frame, not only when the slider moves, so any per-wheel differences
        // are overwritten while this tab is open. The same holds for each setting below.
        foreach (var w in vehicle.parts.wheels)
        {
            w.size = wheel.size;
        }

        startY += padding;
        r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label(r, "Weight:");
        
        startY += padding;
        wheel.mass = GUI.HorizontalSlider(new Rect(5, startY, position.width - RIGHT_MARGIN, 16), wheel.mass, 1, 100);

        foreach (var w in vehicle.parts.wheels)
        {
            w.mass = wheel.mass;
        }

        startY += padding;
        r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label(r, "Wheel Tenacity:");

        startY += padding;
        wheel.tenacity = GUI.HorizontalSlider(new Rect(5, startY, position.width - RIGHT_MARGIN, 16), wheel.tenacity, 0, 100);

        foreach (var w in vehicle.parts.wheels)
        {
            w.tenacity = wheel.tenacity;
        }

        startY += padding;
        r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label(r, "Joint Max Force:");

        startY += padding;
        wheel.suspension.maximumForce = GUI.HorizontalSlider(new Rect(5, startY, position.width - RIGHT_MARGIN, 16), wheel.suspension.maximumForce, -100, 100);

        foreach (var w in vehicle.parts.wheels)
        {
            w.suspension.maximumForce = wheel.suspension.maximumForce;
        }

        startY += padding;
        r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label(r, "Suspension Limit:");

        startY += padding;
        // Limit is read into a local and written only through the loop, which still sets every
        // wheel, the first one included.
        var suspensionLimit = wheel.suspension.Limit;
        suspensionLimit = GUI.HorizontalSlider(new Rect(5, startY, position.width - RIGHT_MARGIN, 16), suspensionLimit, 0, 2);

        foreach (var w in vehicle.parts.wheels)
        {
            w.suspension.Limit = suspensionLimit;
        }

        startY += padding;
        r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label(r, "Suspension Spring:");
        
        startY += padding;
        wheel.suspension.Spring = GUI.HorizontalSlider(new Rect(5, startY, position.width - RIGHT_MARGIN, 16), wheel.suspension.Spring, 0, 100);

        foreach (var w in vehicle.parts.wheels)
        {
            w.suspension.Spring = wheel.suspension.Spring;
        }

        startY += padding;
        r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label(r, "Suspension Damper:");
        
        startY += padding;
        wheel.suspension.Damper = GUI.HorizontalSlider(new Rect(5, startY, position.width - RIGHT_MARGIN, 16), wheel.suspension.Damper, -100, 100);

        foreach (var w in vehicle.parts.wheels)
        {
            w.suspension.Damper = wheel.suspension.Damper;
        }
    }

    void GeneralSettings()
    {
        // Each slider writes its value straight back to the vehicle on every frame the tab is
        // drawn.
        startY = 70;
        float padding = 25;

        Rect back = new Rect(0, startY, position.width - RIGHT_MARGIN + 30, 400);

        GUI.Box(back, string.Empty);

        Rect r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        
        GUI.Label(r, "Weight:");
        startY += padding;
        
        vehicle.mass = GUI.HorizontalSlider(new Rect(15, startY, position.width - RIGHT_MARGIN, 16), vehicle.mass, 1, 100);
        startY += padding;
        
        r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label(r, "Drag:");
        startY += padding;
        
        vehicle.drag = GUI.HorizontalSlider(new Rect(15, startY, position.width - RIGHT_MARGIN, 16), vehicle.drag, 0, 2);
        startY += padding;
        
        r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label(r, "Angular Drag:");
        startY += padding;
        
        vehicle.angularDrag = GUI.HorizontalSlider(new Rect(15, startY, position.width - RIGHT_MARGIN, 16), vehicle.angularDrag, 0, 2);
        startY += padding;
        
        r = new Rect(5, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label (r, "Tilt Power:");
        startY += padding;

        vehicle.tiltPower = GUI.HorizontalSlider(new Rect(15, startY, position.width - RIGHT_MARGIN, 16), vehicle.tiltPower, 0, 100);
        startY += padding;
        
        r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label(r, "Torque:");
        // Torque and Max Speed get 5 extra pixels before their sliders.
        startY += padding + 5;

        vehicle.torque = GUI.HorizontalSlider(new Rect(15, startY, position.width - RIGHT_MARGIN, 16), vehicle.torque, 0, 100);
        startY += padding;
        
        r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label(r, "Max Speed:");
        startY += padding + 5;
        
        // The lower bound of 0.5 keeps max speed above zero when set through this slider.
        vehicle.maxSpeed = GUI.HorizontalSlider(new Rect(15, startY, position.width - RIGHT_MARGIN, 16), vehicle.maxSpeed, 0.5f, 100);
        startY += padding;
        
        r = new Rect(15, startY, position.width - RIGHT_MARGIN, 30);
        GUI.Label(r, "Max Wheels Rotation Speed:");
        startY += padding;
        
        vehicle.maxWheelsRotationSpeed = GUI.HorizontalSlider(new Rect(5, startY, position.width - RIGHT_MARGIN, 16), vehicle.maxWheelsRotationSpeed, 0, 100);
    }
}
