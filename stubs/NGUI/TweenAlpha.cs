// Stand-in for NGUI's TweenAlpha: fades the alpha of the UIWidget on the same object to a target (see
// UITweener). An object without a widget (a panel here) gets a blank one, which holds the alpha.
using UnityEngine;

public class TweenAlpha : UITweener
{
	float from, to;

	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha comp = Begin<TweenAlpha>(go, duration);
		comp.from = comp.Widget.alpha;
		comp.to = alpha;
		return comp;
	}

	UIWidget Widget
	{
		get
		{
			UIWidget w = GetComponent<UIWidget>();
			if (w == null) w = gameObject.AddComponent<UIWidget>();
			return w;
		}
	}

	protected override void Apply(float factor)
	{
		float f = Mathf.Clamp01(factor);
		Widget.alpha = from * (1f - f) + to * f;
	}
}
