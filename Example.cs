/*
 * Runs a transition through startTransition and endTransitionAnim, runs it again with the
 * interface's transitionActive set and cuts it short with forceEndTransition, then prints the
 * transition's active state, the backdrop alpha and the flag.
 */
using UnityEngine;

public class Example : MonoBehaviour {

	public static void Main() {
		GameObject backdrop = new GameObject(), title = new GameObject();
		backdrop.AddComponent<CanvasGroup>();
		title.AddComponent<CanvasGroup>();
		TransitionAnim transition = new GameObject().AddComponent<TransitionAnim>();
		transition.backGameObject = backdrop;
		transition.titleGameObject = title;
		transition.startTransition(() => print("Transition 2"));
		// Each frame here advances 0.1 s, so ten frames are one second.
		Time.Play(10);
		transition.endTransitionAnim();
		Time.Play(10);
		UserInterface ui = CustomUnitySingleton<UserInterface>.Instance;
		ui.transitionActive = true;
		transition.startTransition(() => print("not cut"));
		Time.Play(2);
		transition.forceEndTransition();
		Time.Play(10);
		print("Cut: " + transition.gameObject.activeSelf + " " + backdrop.GetComponent<CanvasGroup>().alpha + " " + ui.transitionActive);
	}
}
