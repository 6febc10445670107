/*
 * Creates the T component on a new GameObject at first access, then returns that same instance;
 * each T gets its own.
 */
using UnityEngine;

public class CustomUnitySingleton<T> where T : MonoBehaviour {

	static T instance;

	public static T Instance {
		get {
			if (instance == null) instance = new GameObject().AddComponent<T>();
			return instance;
		}
	}
}

public class CustomUnitySingletonPersistent<T> : CustomUnitySingleton<T> where T : MonoBehaviour { }
