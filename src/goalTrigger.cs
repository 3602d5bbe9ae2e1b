using UnityEngine;

/// <summary>
/// On the goals and the out-of-bounds zones. When the active ball enters, it starts MainScript's
/// coroutine for this zone while the zone's gate is open, and closes the gate: canGoal for a goal,
/// canAutTrig for an out.
/// </summary>
public class goalTrigger : MonoBehaviour {

	/// <summary>
	/// The MainScript coroutine this zone starts: "redGoal_InFunction" on blue's goal (red attacks
	/// the left goal), "blueGoal_InFunction" on red's, "redAut_InFunction" or "blueAut_InFunction" on
	/// an out zone, named after the side that kicks off next.
	/// </summary>
	public string zoneFunction;

	void OnTriggerEnter2D(Collider2D coll)
	{
		MainScript m = GameObject.Find("MainObj").GetComponent<MainScript>();
		// The ball is matched by name, as powerUps_Taken does.
		if (coll.gameObject.name != m.activeTop.name) {
			return;
		}
		if (zoneFunction.Contains("Goal") && m.canGoal) {
			m.goalFlagChangerTrigger();
			m.StartCoroutine(zoneFunction);
		} else if (zoneFunction.Contains("Aut") && m.canAutTrig) {
			m.autFlagChangerTrigger();
			m.StartCoroutine(zoneFunction);
		}
	}
}
