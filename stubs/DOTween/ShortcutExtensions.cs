// Stand-in for DOTween's shortcut extension methods (ShortcutExtensions, and DOFade from its UI module):
// the ones the game calls, each making a Tweener that the loop in Tween.cs plays, and DOKill, which stops them.
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
		{
			return new Tweener(target, duration, () =>
			{
				float from = target.alpha;
				return t => target.alpha = from * (1f - t) + endValue * t;
			});
		}

		/// <summary>Stops the target's tweens where they stand.</summary>
		public static int DOKill(this Component target)
		{
			return Runner.Kill(target);
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
		{
			return new Tweener(target, duration, () =>
			{
				Vector3 from = target.localScale;
				return t => target.localScale = from * (1f - t) + endValue * t;
			});
		}

		public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
		{
			return new Tweener(target, duration, () =>
			{
				Vector3 from = target.localPosition;
				return t => target.localPosition = from * (1f - t) + endValue * t;
			});
		}

		/// <summary>Moves only x; y and z stay free for others to change meanwhile.</summary>
		public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
		{
			return new Tweener(target, duration, () =>
			{
				float from = target.localPosition.x;
				return t =>
				{
					Vector3 p = target.localPosition;
					p.x = from * (1f - t) + endValue * t;
					target.localPosition = p;
				};
			});
		}

		/// <summary>
		/// Shakes the local position: vibrato * duration jumps (at least 2), each turning back by 180 degrees
		/// give or take 'randomness', their size fading to nothing; the last jump lands where the shake began.
		/// </summary>
		public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato, float randomness)
		{
			var tween = new Tweener(target, duration, () =>
			{
				Vector3 start = target.localPosition;
				int count = System.Math.Max(2, (int)(vibrato * duration));
				var points = new Vector3[count + 1];
				float angle = Random.Range(0f, 360f);
				for (int i = 1; i < count; i++)
				{
					float fade = (count - i) / (float)count;
					double rad = angle * System.Math.PI / 180.0;
					points[i] = new Vector3(
						(float)System.Math.Cos(rad) * strength.x * fade,
						(float)System.Math.Sin(rad) * strength.y * fade,
						Random.Range(-1f, 1f) * strength.z * fade);
					angle = angle - 180f + Random.Range(-randomness, randomness);
				}
				return t =>
				{
					int i = System.Math.Min(count - 1, (int)(t * count));
					float u = t * count - i;
					target.localPosition = start + points[i] * (1f - u) + points[i + 1] * u;
				};
			});
			tween.ease = Ease.Linear;
			return tween;
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T t, Ease ease) where T : Tween
		{
			t.ease = ease;
			return t;
		}
	}
}
