// Stand-in for the car-controller asset (RCC): the car, its touch buttons and dashboard as plain
// behaviours, and the mobile controller choice kept where a run can read it. No car physics.
using UnityEngine;

public class RCC_Settings
{
    public enum MobileController
    {
        TouchScreen,
        Gyro,
        SteeringWheel,
        Joystick
    }

    /// <summary>The controller that the last SetMobileController chose.</summary>
    public static MobileController selected;
}

public static class RCC
{
    public static void SetMobileController(RCC_Settings.MobileController mobileController)
    {
        RCC_Settings.selected = mobileController;
    }
}

public class RCC_CarControllerV3 : MonoBehaviour
{
}

/// <summary>A touch button of the driving controls; pressing is true while it is held.</summary>
public class RCC_UIController : MonoBehaviour
{
    public bool pressing;
}

public class RCC_UIDashboardDisplay : MonoBehaviour
{
}
