// The start: does what Unity's player would. Starts the game-server stand-in, builds the scene, runs frames
// at 60 per game second and reads typed commands from standard input, one a line (see README.md).
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Program
{
	public static int Main()
	{
		var server = new GameServer.GameServer();
		// GAME_SERVER_PORT fixes the stand-in's port on 127.0.0.1, so other devices can reach it.
		server.Start(int.Parse(Environment.GetEnvironmentVariable("GAME_SERVER_PORT") ?? "0"));
		Console.WriteLine("game server at " + server.Url);
		var host = new Host(server.Url);
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			string answer = host.Run(line);
			if (answer.Length > 0) Console.WriteLine(answer);
		}
		PlayerPrefs.Flush();
		server.Stop();
		return 0;
	}
}

/// <summary>Builds the scene and carries out the typed commands; the tests drive the game through it too.</summary>
public class Host
{
	readonly string serverUrl;
	bool reloading;

	public Host(string serverUrl)
	{
		this.serverUrl = serverUrl;
		// Application.LoadLevel rebuilds the scene once the frame that asked for it is over.
		Engine.LevelLoader = level => reloading = true;
		Load();
	}

	void Load()
	{
		Engine.Reset();
		PlayerPrefs.Reload();
		Scene.Build(serverUrl);
		Frame();
	}

	/// <summary>One frame of the engine.</summary>
	void Frame()
	{
		Engine.Step();
		if (!reloading) return;
		reloading = false;
		Load();
	}

	/// <summary>Runs frames for that much game time (unscaled, as the device's clock runs).</summary>
	public void Wait(float seconds)
	{
		for (float t = 0; t < seconds - 1e-4f && !Engine.QuitRequested; t += Engine.FrameTime) Frame();
	}

	public static GameObject Find(string name)
	{
		GameObject g = GameObject.Find(name);
		if (g != null) return g;
		foreach (GameObject o in Engine.AllObjects) if (o.name == name) return o;
		return null;
	}

	/// <summary>Carries out one command line and returns what it prints.</summary>
	public string Run(string line)
	{
		// Words split at spaces; a name with a space in it is written in double quotes ("Main Camera").
		string[] w = Regex.Matches(line, "\"[^\"]*\"|\\S+").Select(m => m.Value.Trim('"')).ToArray();
		if (w.Length == 0 || w[0].StartsWith("#")) return "";
		try
		{
			switch (w[0])
			{
				case "tap": return Tap(w[1], w[2], w.Length > 3 ? string.Join(" ", w.Skip(3)) : null);
				case "key":
					Input.Press((KeyCode)Enum.Parse(typeof(KeyCode), w[1]));
					Frame();
					return "";
				case "wait": Wait(float.Parse(w[1], CultureInfo.InvariantCulture)); return "";
				case "hit": Engine.Collide(Need(w[1]), Need(w[2])); Frame(); return "";
				case "enter": Engine.Trigger(Need(w[1]), Need(w[2])); Frame(); return "";
				case "leave": Engine.Leave(Need(w[1]), Need(w[2])); Frame(); return "";
				case "show": return Show(Need(w[1]));
				case "prefs": return string.Join("\n", w.Skip(1).Select(k => k + " = " + Pref(k)));
				case "quit": Application.Quit(); return "";
			}
			return "unknown command: " + w[0];
		}
		catch (Exception e)
		{
			if (e is TargetInvocationException) e = e.InnerException;
			return "error: " + e.Message;
		}
	}

	static GameObject Need(string name)
	{
		GameObject g = Find(name);
		if (g == null) throw new ArgumentException("no object named " + name);
		return g;
	}

	/// <summary>A button press: calls the public method on the object's scripts, then runs one frame.</summary>
	string Tap(string objectName, string method, string arg)
	{
		GameObject g = Need(objectName);
		bool found = false;
		foreach (MonoBehaviour b in Scripts(g))
		{
			MethodInfo m = b.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
				.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == (arg == null ? 0 : 1));
			if (m == null) continue;
			found = true;
			object[] args = arg == null ? null : new[] { Convert(arg, m.GetParameters()[0].ParameterType) };
			object result = m.Invoke(b, args);
			if (result is System.Collections.IEnumerator) b.StartCoroutine((System.Collections.IEnumerator)result);
			break;
		}
		if (!found) return "no public " + method + " on " + objectName;
		Frame();
		return "";
	}

	static object Convert(string arg, Type type)
	{
		if (type == typeof(int)) return int.Parse(arg, CultureInfo.InvariantCulture);
		if (type == typeof(float)) return float.Parse(arg, CultureInfo.InvariantCulture);
		if (type == typeof(GameObject)) return Need(arg);
		return arg;
	}

	static MonoBehaviour[] Scripts(GameObject g)
	{
		return Engine.AllScripts.Where(b => b.gameObject == g).ToArray();
	}

	/// <summary>The object's active state, position, alpha, and its label text or sprite name (a UISprite's or a SpriteRenderer's).</summary>
	public static string Show(GameObject g)
	{
		string s = g.name + (g.activeInHierarchy ? " active" : " inactive") + " at " + g.transform.position;
		UIWidget widget = Engine.ComponentOf<UIWidget>(g);
		if (widget != null) s += " alpha " + widget.alpha.ToString(CultureInfo.InvariantCulture);
		UILabel label = Engine.ComponentOf<UILabel>(g);
		if (label != null && !string.IsNullOrEmpty(label.text)) s += " text \"" + label.text + "\"";
		UISprite sprite = Engine.ComponentOf<UISprite>(g);
		if (sprite != null && !string.IsNullOrEmpty(sprite.spriteName)) s += " sprite " + sprite.spriteName;
		SpriteRenderer renderer = Engine.ComponentOf<SpriteRenderer>(g);
		if (renderer != null && renderer.sprite != null) s += " sprite " + renderer.sprite.name;
		CarController2D c = Engine.ComponentOf<CarController2D>(g);
		if (c != null)
		{
			s += string.Format(CultureInfo.InvariantCulture, " hor {0} canJump {1} canJump2 {2} ground {3}/{4}",
				c.hor, c.canJump, c.canJump2, c.ontekeryerdemi, c.arkatekeryerdemi);
		}
		return s;
	}

	static string Pref(string key)
	{
		if (!PlayerPrefs.HasKey(key)) return "(none)";
		string s = PlayerPrefs.GetString(key, null);
		if (s != null) return s;
		float f = PlayerPrefs.GetFloat(key, float.NaN);
		return float.IsNaN(f) ? PlayerPrefs.GetInt(key).ToString() : f.ToString(CultureInfo.InvariantCulture);
	}
}
