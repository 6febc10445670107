// Stand-in for the Unity engine: only what this game calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class MonoBehaviour {
		internal static List<MonoBehaviour> all = new List<MonoBehaviour>();
		public GameObject gameObject;
		public bool enabled = true;

		public static void print(object message) {
			Console.WriteLine(message);
		}
	}

	public class CanvasGroup : MonoBehaviour {
		public float alpha = 1;
	}

	public class GameObject {
		public bool activeSelf = true;

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T AddComponent<T>() where T : MonoBehaviour {
			T script = Activator.CreateInstance<T>();
			script.gameObject = this;
			MonoBehaviour.all.Add(script);
			return script;
		}

		public T GetComponent<T>() where T : MonoBehaviour {
			return MonoBehaviour.all.Find(s => s.gameObject == this && s is T) as T;
		}
	}

	public static class Time {
		/// <summary>
		/// Both deltas stay fixed at 0.1 here, unlike Unity, where they follow each frame's real
		/// duration.
		/// </summary>
		public static float deltaTime = 0.1f, unscaledDeltaTime = 0.1f, unscaledTime;

		public static void Play(int frames) {
			for (int i = 0; i < frames; i++) {
				unscaledTime += unscaledDeltaTime;
				foreach (MonoBehaviour script in MonoBehaviour.all.ToArray())
					if (script.gameObject.activeSelf && script.enabled)
						script.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
			}
		}
	}
}
