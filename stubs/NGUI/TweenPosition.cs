// Stand-in for NGUI's TweenPosition: moves the object's local position to a target (see UITweener).
using UnityEngine;

public class TweenPosition : UITweener
{
	Vector3 from, to;

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
	{
		TweenPosition comp = Begin<TweenPosition>(go, duration);
		comp.from = comp.transform.localPosition;
		comp.to = pos;
		return comp;
	}

	protected override void Apply(float factor)
	{
		transform.localPosition = from * (1f - factor) + to * factor;
	}
}
