/*
 * Holds serializable angular-control settings with default values and has no behavior of its own.
 */
using UnityEngine;
[System.Serializable]
public class AngularControlData
{
    public bool AlwaysControl = false;
    public bool DeadZone = false;
    public float AngularVelocityForce = 80;
    public Vector2 DeadZoneAngle = new Vector2(90, 270);
    public float TimeToDeath = 3;
}
