// Stand-in for DOTween's Tween, Tweener and Ease, and for DOTween's update loop. A tween takes its start
// value on its first update, as DOTween does, then moves its target to the end value over 'duration'.
// Every frame (Engine.OnFrame) each live tween advances by Time.deltaTime (DOTween's default, scaled
// time); a finished tween, or one whose target was destroyed, is dropped. Engine.OnReset drops them all.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	/// <summary>DOTween's eases: Linear is the one the game sets; OutQuad is DOTween's default.</summary>
	public enum Ease
	{
		Linear,
		OutQuad,
	}

	public abstract class Tween
	{
		internal Ease ease = Ease.OutQuad;

		internal readonly Object target;
		readonly float duration;
		readonly System.Func<System.Action<float>> startup;
		System.Action<float> apply;
		float elapsed;

		/// <param name="startup">Called on the first update: reads the start value, returns the setter for a factor 0..1.</param>
		internal Tween(Object target, float duration, System.Func<System.Action<float>> startup)
		{
			this.target = target;
			this.duration = duration;
			this.startup = startup;
			Runner.Add(this);
		}

		/// <summary>Advances by dt; true once the tween is over.</summary>
		internal bool Step(float dt)
		{
			if (!target) return true;
			if (apply == null) apply = startup();
			elapsed += dt;
			float t = duration > 0f ? Mathf.Clamp01(elapsed / duration) : 1f;
			apply(ease == Ease.OutQuad ? t * (2f - t) : t);
			return t >= 1f;
		}
	}

	public sealed class Tweener : Tween
	{
		internal Tweener(Object target, float duration, System.Func<System.Action<float>> startup)
			: base(target, duration, startup)
		{
		}
	}

	static class Runner
	{
		static readonly List<Tween> tweens = new List<Tween>();

		static Runner()
		{
			Engine.OnFrame += Update;
			Engine.OnReset += tweens.Clear;
		}

		internal static void Add(Tween t) { tweens.Add(t); }

		/// <summary>Drops the live tweens of that target where they stand; returns how many.</summary>
		internal static int Kill(Object target) { return tweens.RemoveAll(t => t.target == target); }

		static void Update()
		{
			float dt = Time.deltaTime;
			foreach (Tween t in tweens.ToArray())
			{
				if (t.Step(dt)) tweens.Remove(t);
			}
		}
	}
}
