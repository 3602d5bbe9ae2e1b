using UnityEngine;

/// <summary>
/// Sits on "PluginDeposu"; ballStart fetches it in Start but uses no member of it.
/// </summary>
public class Player_AI : MonoBehaviour {

}
