using UnityEngine;

/// <summary>
/// Holds which leg is on the ground; LegGraundCheck on a leg below this object writes both flags.
/// </summary>
public class PlayerScript : MonoBehaviour {

	public bool LeftOnGraund;
	public bool RightOnGraound;
}
