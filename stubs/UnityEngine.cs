// Stand-in for the Unity engine: only what the scripts and the start call. No scenes load here.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI {
}

namespace UnityEngine {
	public class Object {
		bool destroyed;

		// As in the engine, an object tests false when it is null or destroyed.
		public static implicit operator bool (Object o)
		{
			return o != null && !o.destroyed;
		}

		public static void DestroyImmediate (Object o)
		{
			o.destroyed = true;
			(o as GameObject)?.components.ForEach (c => c.destroyed = true);
		}

		public static void DontDestroyOnLoad (Object o)
		{
		}
	}

	public class GameObject : Object {
		internal List<MonoBehaviour> components = new List<MonoBehaviour> ();

		// Wakes the new component, as the engine does.
		public T AddComponent<T> () where T : MonoBehaviour, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			Call (component, "Awake");
			return component;
		}

		public void SendMessage (string methodName)
		{
			foreach (MonoBehaviour component in components) {
				Call (component, methodName);
			}
		}

		static void Call (MonoBehaviour component, string methodName)
		{
			component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
	}
}
