using UnityEngine;

/// <summary>
/// Holds which side is on the ground; GroundCheck on a direct child writes both flags.
/// </summary>
public class PlayerController : MonoBehaviour {

	public bool leftOnGround;
	public bool rightOnGround;
}
