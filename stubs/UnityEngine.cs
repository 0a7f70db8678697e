// Stand-in for the Unity engine: only the members that src/, the example and the tests call.
// The console host in example/ does the engine's part of sending Awake, Start and Update.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// A part of a GameObject.
	/// </summary>
	public class Component
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
	}

	/// <summary>
	/// An object of the scene, holding components. The stand-in has no parents, so an object is
	/// active in the hierarchy when it is active itself.
	/// </summary>
	public class GameObject
	{
		public bool activeInHierarchy = true;
		List<Component> components = new List<Component> ();

		public void SetActive (bool value)
		{
			activeInHierarchy = value;
		}

		/// <summary>
		/// Adds a component and sends it Awake, as the engine does.
		/// </summary>
		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			Send (component, "Awake");
			return component;
		}

		public T GetComponent<T> ()
		{
			foreach (Component component in components) {
				if (component is T found)
					return found;
			}
			return default (T);
		}

		/// <summary>
		/// Calls the method of that name, public or not, on each component that has it.
		/// </summary>
		public void SendMessage (string methodName)
		{
			foreach (Component component in components.ToArray ())
				Send (component, methodName);
		}

		static void Send (Component component, string methodName)
		{
			MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes);
			if (method != null)
				method.Invoke (component, null);
		}
	}

	public class Animator : Component
	{
		Dictionary<string, int> integers = new Dictionary<string, int> ();

		public void SetInteger (string name, int value)
		{
			integers [name] = value;
		}

		public int GetInteger (string name)
		{
			return integers.GetValueOrDefault (name);
		}
	}

	public enum RuntimePlatform
	{
		WindowsPlayer,
		WindowsEditor
	}

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.WindowsPlayer;
		public static string dataPath = ".";
		public static string persistentDataPath = ".";
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Input
	{
		// The key the host presses for this frame
		public static KeyCode keyDown = KeyCode.None;

		public static bool GetKeyDown (KeyCode key)
		{
			return key == keyDown;
		}
	}
}

namespace UnityEngine.UI
{
}
