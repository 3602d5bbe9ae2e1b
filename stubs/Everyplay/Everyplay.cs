// Stand-in for the Everyplay replay SDK's static calls. Nothing is recorded, played or shown: it keeps
// only whether a recording is running, so IsRecording answers as the SDK would. Engine.OnReset stops it.
using UnityEngine;

public static class Everyplay
{
	static bool recording;

	static Everyplay()
	{
		Engine.OnReset += () => recording = false;
	}

	public static void StartRecording() { recording = true; }

	public static void StopRecording() { recording = false; }

	public static bool IsRecording() { return recording; }

	/// <summary>The SDK plays the last recording full screen; there is none to play here.</summary>
	public static void PlayLastRecording() { }

	/// <summary>The SDK opens its own panel (the recordings and the community); there is none here.</summary>
	public static void Show() { }
}
