// Stands in for the Unity engine: it draws nothing and keeps no scene; what it would show, hide, open, save or quit is one console line.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject {
		public string name;
		public string tag;
		List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
		}

		public void SetActive (bool value) {
			Console.WriteLine (name + (value ? " shown" : " hidden"));
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return (T)components.Find (component => component is T);
		}

		/// <summary>
		/// A method name no component has is ignored here, while Unity by default logs an error
		/// when a message finds no receiver.
		/// </summary>
		public void SendMessage (string methodName, object value = null) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (method != null) {
					method.Invoke (component, method.GetParameters ().Length == 1 ? new object[] { value } : null);
				}
			}
		}
	}

	public class Collision {
		public GameObject gameObject;
	}

	public static class Time {
		public static float timeScale = 1;
		/// <summary>
		/// Writable here; in Unity deltaTime is read-only and set by the engine each frame.
		/// </summary>
		public static float deltaTime;
	}

	public static class Mathf {
		public static float Round (float f) {
			return (float)Math.Round (f);
		}
	}

	public static class Input {
		public static string heldKey;

		public static bool GetKey (string name) {
			return name == heldKey;
		}
	}

	public static class Application {
		public static int loadedLevel;

		public static void OpenURL (string url) {
			Console.WriteLine ("open " + url);
		}

		public static void Quit () {
			Console.WriteLine ("quit");
		}
	}

	public static class PlayerPrefs {
		public static void SetInt (string key, int value) {
			Console.WriteLine ("saved " + key + " " + value);
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Component {
		public string text;
	}
}
