// Stand-in for the Unity engine: only what the scripts and the example call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

public class SerializeField : System.Attribute {}

public struct Color {}

public static class Time {
	/// <summary>
	/// Settable here, unlike Unity, where Time.deltaTime is read-only.
	/// </summary>
	public static float deltaTime;
}

public class Object {
	public string name;

	public static implicit operator bool(Object o) => o != null;
}

public class Mesh : Object {}

public class GameObject : Object {
	List<Component> components = new List<Component>();

	public bool activeSelf = true;

	public GameObject() {
		AddComponent<Transform>();
	}

	public T AddComponent<T>() where T : Component, new() {
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

	/// <summary>
	/// Only sets the flag, unlike Unity, which also runs OnEnable or OnDisable on the components.
	/// </summary>
	public void SetActive(bool value) => activeSelf = value;

	public void SendMessage(string method) {
		if (!activeSelf) return;
		foreach (var component in components)
			component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
	}
}

public class Component : Object {
	public GameObject gameObject;

	public Transform transform => gameObject.GetComponent<Transform>();

	public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class Transform : Component {}

public class MonoBehaviour : Component {}

public class MeshFilter : Component {
	public Mesh mesh;
}

public class MeshRenderer : Component {
	public bool enabled = true;
}
}
