using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is global, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh device: its own prefs file, the game-server stand-in, and the scene built by the host, driven
/// by the same typed commands the start reads.
/// </summary>
public sealed class Play : IDisposable
{
	readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".json");
	public readonly GameServer.GameServer Server = new GameServer.GameServer();
	public readonly Host Host;

	public Play(bool server = true)
	{
		Environment.SetEnvironmentVariable("GAME_PREFS", prefs);
		UnityEngine.Random.InitState(7);
		if (server) Server.Start();
		Host = new Host(server ? Server.Url : "http://127.0.0.1:9/");
	}

	/// <summary>Runs the command lines and returns what they print.</summary>
	public string Run(params string[] lines)
	{
		return string.Join("\n", lines.Select(l => Host.Run(l)).Where(s => s.Length > 0));
	}

	public MainScript M { get { return Host.Find("MainObj").GetComponent<MainScript>(); } }
	public CarController2D Car(int n) { return Host.Find("RaceCar_" + n).GetComponent<CarController2D>(); }
	public string Label(string name) { return Host.Find(name).GetComponent<UILabel>().text; }
	public int Gold { get { return PlayerPrefs.GetInt("currentGold_"); } }

	public void Dispose()
	{
		Server.Stop();
		Engine.Reset();
		PlayerPrefs.Reload();
		File.Delete(prefs);
	}
}
