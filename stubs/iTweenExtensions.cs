// A small working replacement for the iTween extension methods that the title calls.
using System;
using UnityEngine;

public enum EaseType { easeOutBack }

public static class iTweenExtensions
{
	public static void ScaleFrom(this GameObject target, Vector3 from, float time, float delay, EaseType easeType)
	{
		Vector3 to = target.transform.localScale;
		Tween(target, time, delay, t =>
		{
			t = EaseOutBack(t);
			target.transform.localScale = new(Lerp(from.x, to.x, t), Lerp(from.y, to.y, t), Lerp(from.z, to.z, t));
		});
	}

	public static void ColorFrom(this GameObject target, Color from, float time, float delay)
	{
		Color to = target.renderer.material.color;
		Tween(target, time, delay, t => target.renderer.material.color = new(Lerp(from.r, to.r, t), Lerp(from.g, to.g, t), Lerp(from.b, to.b, t), Lerp(from.a, to.a, t)));
	}

	static void Tween(GameObject target, float time, float delay, Action<float> apply)
	{
		float start = Time.timeSinceLevelLoad + delay;
		apply(0);
		target.AddComponent<iTweenDriver>().update = () => apply(Math.Clamp((Time.timeSinceLevelLoad - start) / time, 0, 1));
	}

	static float Lerp(float from, float to, float t) => from * (1 - t) + to * t;

	static float EaseOutBack(float t, float s = 1.70158f) => (t - 1) * (t - 1) * ((s + 1) * (t - 1) + s) + 1;
}

class iTweenDriver : MonoBehaviour
{
	internal Action update;
	void Update() => update();
}
