using System;
using UnityEngine;

/// <summary>
/// Example event types that game objects can send and react to
/// </summary>
[Serializable]
public enum MyEvents {
    CHANGE_COLOR,
    JUMP,
    /// <summary>
    /// Values count up from zero, so this equals the event count.
    /// </summary>
    LENGTH // keep this last, useful as a size delimited
} // enum MyEvents
