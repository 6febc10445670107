/*
 * Runs each queued callback once, at the first Update where its due time has passed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UnScaledTime : MonoBehaviour {

	List<(float due, Action callBack)> delays = new List<(float, Action)>();

	public void setDelay(float seconds, Action callBack) {
		delays.Add((Time.unscaledTime + seconds, callBack));
	}

	void Update() {
		// FindAll returns a separate list, so removing from delays inside the loop is allowed.
		foreach (var delay in delays.FindAll(d => d.due <= Time.unscaledTime)) {
			delays.Remove(delay);
			delay.callBack();
		}
	}
}
