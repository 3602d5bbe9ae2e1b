// Stand-in for NGUI's TweenScale: scales the object's local scale to a target (see UITweener).
using UnityEngine;

public class TweenScale : UITweener
{
	Vector3 from, to;

	public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
	{
		TweenScale comp = Begin<TweenScale>(go, duration);
		comp.from = comp.transform.localScale;
		comp.to = scale;
		return comp;
	}

	protected override void Apply(float factor)
	{
		transform.localScale = from * (1f - factor) + to * factor;
	}
}
