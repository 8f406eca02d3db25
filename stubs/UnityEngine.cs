// A plain stand-in for the Unity engine: only what the scripts and the start call. It draws nothing.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
	static float clock;
	static List<(float due, Action call)> pending = new ();

	public void Invoke (string methodName, float time)
	{
		MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		pending.Add ((clock + time, () => method.Invoke (this, null)));
	}

	// The host lets time pass here, and what Invoke put off runs once its delay is over.
	public static void PassTime (float seconds)
	{
		clock += seconds;
		foreach ((float due, Action call) invoke in pending.FindAll (p => p.due <= clock)) {
			pending.Remove (invoke);
			invoke.call ();
		}
	}
}

public class GameObject
{
	static List<GameObject> all = new ();
	List<object> components = new ();
	public string name;
	public bool activeSelf = true;
	public Transform transform;

	public GameObject (string name)
	{
		this.name = name;
		transform = new Transform { gameObject = this };
		all.Add (this);
	}

	public static GameObject Find (string name)
	{
		// Inactive objects are found too, unlike Unity's GameObject.Find, which returns only
		// active ones.
		return all.Find (o => o.name == name);
	}

	public T AddComponent<T> () where T: new()
	{
		T component = new T ();
		components.Add (component);
		return component;
	}

	public T GetComponent<T> ()
	{
		return (T)components.Find (c => c is T);
	}

	public void SetActive (bool value)
	{
		activeSelf = value;
	}

	// Calls the method, public or not, on each component that has it.
	public void SendMessage (string methodName, object value = null)
	{
		foreach (object component in components) {
			MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			// A message that no component has does nothing here, whereas Unity by default logs an
			// error for a message with no receiver.
			if (method != null) {
				method.Invoke (component, BindingFlags.DoNotWrapExceptions, null, value == null ? null : new object[] { value }, null);
			}
		}
	}
}

public class Transform
{
	public GameObject gameObject;
	List<Transform> children = new ();

	public void SetParent (Transform parent)
	{
		parent.children.Add (this);
	}

	public Transform FindChild (string name)
	{
		return children.Find (c => c.gameObject.name == name);
	}

	public T GetComponent<T> ()
	{
		return gameObject.GetComponent<T> ();
	}
}

public static class PlayerPrefs
{
	static Dictionary<string, int> ints = new ();

	public static int GetInt (string key)
	{
		return ints.GetValueOrDefault (key);
	}

	public static void SetInt (string key, int value)
	{
		ints [key] = value;
	}
}

public static class Application
{
	public static string loadedLevelName;

	public static void LoadLevel (string name)
	{
		Console.WriteLine ("Loading level " + name);
		loadedLevelName = name;
	}

	public static void OpenURL (string url)
	{
		Console.WriteLine ("Opening URL " + url);
	}
}

public static class Screen
{
	public static int sleepTimeout;
}

public static class SleepTimeout
{
	public const int NeverSleep = -1;
}
