/*
 * Holds the transitionActive flag, which endTransition clears.
 */
using UnityEngine;

public class UserInterface : MonoBehaviour {

	public bool transitionActive;

	public void endTransition() {
		transitionActive = false;
	}
}
