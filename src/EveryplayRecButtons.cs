using UnityEngine;

/// <summary>
/// Replay controls on the "Everyplay" object. MainScript calls these around kick-offs, goals and
/// match ends (only in replay mode and outside multiplayer); each one hands over to the Everyplay SDK.
/// </summary>
public class EveryplayRecButtons : MonoBehaviour {

	public void StartRecording () {
		Everyplay.StartRecording();
	}

	public void StopRecording () {
		Everyplay.StopRecording();
	}

	/// <summary>
	/// Plays the clip recorded up to now, for the goal just scored.
	/// </summary>
	public void WatchGoal () {
		Everyplay.PlayLastRecording();
	}

	/// <summary>
	/// Opens the SDK's own panel with the saved replays.
	/// </summary>
	public void OpenEveryPlayPanel () {
		Everyplay.Show();
	}
}
