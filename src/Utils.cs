/*
 * Shows, hides and fades GameObjects through their CanvasGroup; playTween configures and enables
 * an AlphaTween, whose Update moves alpha toward 1 or 0, then disables itself and calls onFinish.
 */
using System;
using UnityEngine;

public static class Utils {

	public static void setVisible(GameObject go, bool visible) {
		go.SetActive(visible);
	}

	public static void SetAlpha(GameObject go, float alpha) {
		go.GetComponent<CanvasGroup>().alpha = alpha;
	}

	public static void DisableTween(GameObject go) {
		AlphaTween tween = go.GetComponent<AlphaTween>();
		if (tween != null) tween.enabled = false;
	}

	public static void playTween(GameObject go, bool forward, Action<GameObject> onFinish, bool ignoreTimeScale, float duration = 0.5f) {
		AlphaTween tween = go.GetComponent<AlphaTween>();
		if (tween == null) tween = go.AddComponent<AlphaTween>();
		// With the default 0.5 s, forward gives speed 2, so alpha rises from 0 to 1 in 0.5 s;
		// backward gives -2.
		tween.speed = (forward ? 1 : -1) / duration;
		tween.unscaled = ignoreTimeScale;
		tween.onFinish = onFinish;
		tween.enabled = true;
	}
}

public class AlphaTween : MonoBehaviour {

	public float speed;
	public bool unscaled;
	public Action<GameObject> onFinish;

	void Update() {
		CanvasGroup group = gameObject.GetComponent<CanvasGroup>();
		group.alpha = Math.Min(1, Math.Max(0, group.alpha + speed * (unscaled ? Time.unscaledDeltaTime : Time.deltaTime)));
		// The clamp makes alpha land exactly on 0 or 1, so this equality can hold.
		if (group.alpha == (speed > 0 ? 1 : 0)) {
			enabled = false;
			onFinish(gameObject);
		}
	}
}
