// Not a Unity type: the stand-in engine's own loop, which the host (play/) and the tests drive.
// Step() advances one frame of 1/60 s: time, bodies moved by their velocity, Start/Update of active
// scripts, coroutines, tweens (OnFrame), end-of-frame coroutines, trigger stays, then the saved prefs.
// Contacts between objects come from the host (Collide, Trigger, Leave), since there is no physics engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 60f;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<GameObject, GameObject>> triggerStays = new List<KeyValuePair<GameObject, GameObject>>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		internal static int frame;

		/// <summary>Raised once a frame after the scripts' Update and coroutines (the tween libraries run here).</summary>
		public static event Action OnFrame;
		/// <summary>Raised by Reset, so the libraries drop what they run.</summary>
		public static event Action OnReset;

		/// <summary>Exceptions the scripts threw (Unity logs them and goes on); tests read them.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();
		public static bool QuitRequested;
		/// <summary>Set by the host: what Application.LoadLevel does (it rebuilds the scene).</summary>
		public static Action<int> LevelLoader;

		public static IEnumerable<GameObject> AllObjects { get { return objects.ToArray(); } }
		public static IEnumerable<MonoBehaviour> AllScripts { get { return behaviours.ToArray(); } }

		/// <summary>The object's component of type T if it has one; unlike GetComponent, adds no blank part.</summary>
		public static T ComponentOf<T>(GameObject g) where T : Component
		{
			return g.components.OfType<T>().FirstOrDefault();
		}

		/// <summary>Empties the scene and sets time, input and the quit flag back, for a new run or test.</summary>
		public static void Reset()
		{
			foreach (GameObject g in objects.ToArray()) g.destroyed = true;
			objects.Clear();
			behaviours.Clear();
			coroutines.Clear();
			triggerStays.Clear();
			Errors.Clear();
			reported.Clear();
			frame = 0;
			Time.Reset();
			Input.Reset();
			Advertisements.Advertisement.Reset();
			QuitRequested = false;
			if (OnReset != null) OnReset();
		}

		public static void Step()
		{
			frame++;
			Time.Advance(FrameTime);
			Input.BeginFrame();
			foreach (GameObject g in objects.ToArray())
			{
				if (!g.activeInHierarchy) continue;
				foreach (Component c in g.components.ToArray())
				{
					if (c is Rigidbody2D) ((Rigidbody2D)c).Move(Time.deltaTime);
				}
			}
			foreach (MonoBehaviour b in behaviours.ToArray())
			{
				if (b.destroyed || !b.enabled || !b.gameObject.activeInHierarchy) continue;
				if (!b.started)
				{
					b.started = true;
					Send(b, "Start");
				}
			}
			foreach (MonoBehaviour b in behaviours.ToArray())
			{
				if (b.destroyed || !b.enabled || !b.started || !b.gameObject.activeInHierarchy) continue;
				Send(b, "Update");
			}
			RunCoroutines(false);
			if (OnFrame != null) OnFrame();
			RunCoroutines(true);
			foreach (var pair in triggerStays.ToArray())
			{
				if (pair.Key.activeInHierarchy && pair.Value.activeInHierarchy) Deliver(pair.Key, "OnTriggerStay2D", pair.Value.GetComponent<Collider2D>());
			}
			Input.EndFrame();
			PlayerPrefs.Flush();
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine c in coroutines.ToArray())
			{
				// A request is given a moment to finish, so a reply from this machine arrives within the frame.
				if (c.waitingFor is WWW) ((WWW)c.waitingFor).Wait(TimeSpan.FromSeconds(2));
				if (c.done || !c.Ready(endOfFrame)) continue;
				c.Advance();
			}
			coroutines.RemoveAll(c => c.done);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			var c = new Coroutine(owner, routine, methodName);
			coroutines.Add(c);
			c.Advance();
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
		{
			foreach (Coroutine c in coroutines)
			{
				if (c.owner == owner && (which == null || which(c))) c.done = true;
			}
		}

		internal static void Forget(Component c)
		{
			if (c is MonoBehaviour)
			{
				behaviours.Remove((MonoBehaviour)c);
				StopCoroutines((MonoBehaviour)c, null);
			}
		}

		internal static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + "." + name;
			MethodInfo found;
			if (methods.TryGetValue(key, out found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
			{
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
			}
			methods[key] = found;
			return found;
		}

		/// <summary>Calls a message on one script if it has it; an exception is logged, as Unity does.</summary>
		internal static void Send(MonoBehaviour b, string message, object argument = null)
		{
			MethodInfo m = FindMethod(b.GetType(), message);
			if (m == null) return;
			try
			{
				object result = m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { argument });
				if (result is IEnumerator) b.StartCoroutine((IEnumerator)result);
			}
			catch (TargetInvocationException e) { Report(b, e.InnerException); }
		}

		static readonly HashSet<string> reported = new HashSet<string>();

		/// <summary>Logs a script's exception to standard error, once for each place it comes from.</summary>
		internal static void Report(MonoBehaviour b, Exception e)
		{
			Errors.Add(e);
			string where = (e.StackTrace ?? "").Split('\n').FirstOrDefault(l => l.Contains(".cs:line")) ?? "";
			string text = e.GetType().Name + " in " + b.GetType().Name + " on " + b.name + ": " + e.Message + " " + where.Trim();
			if (reported.Add(text)) Console.Error.WriteLine(text);
		}

		static void Deliver(GameObject target, string message, object argument)
		{
			if (!target.activeInHierarchy) return;
			foreach (Component c in target.components.ToArray())
			{
				if (c is MonoBehaviour && !c.destroyed) Send((MonoBehaviour)c, message, argument);
			}
		}

		/// <summary>A collision between a and b starts: OnCollisionEnter2D on both.</summary>
		public static void Collide(GameObject a, GameObject b)
		{
			Deliver(a, "OnCollisionEnter2D", new Collision2D(b));
			Deliver(b, "OnCollisionEnter2D", new Collision2D(a));
		}

		/// <summary>a enters b's trigger: OnTriggerEnter2D on both, then OnTriggerStay2D each frame until Leave.</summary>
		public static void Trigger(GameObject a, GameObject b)
		{
			triggerStays.Add(new KeyValuePair<GameObject, GameObject>(a, b));
			triggerStays.Add(new KeyValuePair<GameObject, GameObject>(b, a));
			Deliver(a, "OnTriggerEnter2D", b.GetComponent<Collider2D>());
			Deliver(b, "OnTriggerEnter2D", a.GetComponent<Collider2D>());
		}

		/// <summary>The contact of a and b ends: OnTriggerExit2D and OnCollisionExit2D on both.</summary>
		public static void Leave(GameObject a, GameObject b)
		{
			triggerStays.RemoveAll(p => (p.Key == a && p.Value == b) || (p.Key == b && p.Value == a));
			Deliver(a, "OnTriggerExit2D", b.GetComponent<Collider2D>());
			Deliver(b, "OnTriggerExit2D", a.GetComponent<Collider2D>());
			Deliver(a, "OnCollisionExit2D", new Collision2D(b));
			Deliver(b, "OnCollisionExit2D", new Collision2D(a));
		}
	}
}
