// Stand-in for NGUI's UITweener, the base of TweenPosition, TweenAlpha and TweenScale. Begin gets or adds
// the tween on an object and restarts it; each frame the tween moves its value from where it was to the
// target over 'duration' seconds, the factor shaped by animationCurve when one is set, and at the end it
// disables itself. As in NGUI (ignoreTimeScale is on by default) it counts unscaled time, so tweens still
// run while the pause menu holds Time.timeScale at 0.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public AnimationCurve animationCurve;
	public float duration = 1f;

	float elapsed;

	/// <summary>Gets or adds T on go and restarts it; NGUI's Begin also puts back its plain curve.</summary>
	protected static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		comp.duration = duration;
		comp.elapsed = 0f;
		comp.animationCurve = null;
		comp.enabled = true;
		return comp;
	}

	/// <summary>Sets the value at factor 0 (from) .. 1 (to).</summary>
	protected abstract void Apply(float factor);

	void Update()
	{
		elapsed += Time.unscaledDeltaTime;
		float factor = duration > 0f ? Mathf.Clamp01(elapsed / duration) : 1f;
		Apply(animationCurve != null ? animationCurve.Evaluate(factor) : factor);
		if (factor >= 1f) enabled = false;
	}
}
