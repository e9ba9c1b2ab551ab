// A plain stand-in for the Unity engine, which does not run here: what the scripts call and a host needs.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Animation animation => gameObject.GetComponent<Animation>();

	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class GameObject
{
	private List<Component> components = new();

	public Transform transform;

	public GameObject()
	{
		transform = AddComponent<Transform>();
	}

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	public void SendMessage(string methodName)
	{
		foreach (Component component in components)
		{
			// A component without the method is skipped silently here, while Unity by default logs
			// an error when no component receives the message.
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}

public class Transform : Component
{
	public Vector3 localScale = new Vector3(1f, 1f, 1f);
	public Vector3 localPosition;
}

public struct Vector3
{
	public float x, y, z;

	public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
}

public class Renderer : Component { }

public class SpriteRenderer : Renderer { }

public class Animation : Component
{
	private string playing;

	public void Play(string clip) => playing = clip;

	public bool IsPlaying(string clip) => playing == clip;
}

public enum ScreenOrientation { Portrait, LandscapeLeft }

public static class Screen
{
	/// <summary>
	/// Unity's Screen.width and height are read-only; here they are plain fields that the host
	/// sets.
	/// </summary>
	public static int width, height;
	public static ScreenOrientation orientation;
}

public enum KeyCode { Escape }

public static class Input
{
	// The host puts here the keys that went down this frame.
	public static HashSet<KeyCode> keysDown = new();

	public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
}

public static class PlayerPrefs
{
	private static Dictionary<string, int> ints = new();

	public static void SetInt(string key, int value) => ints[key] = value;

	public static int GetInt(string key) => ints.GetValueOrDefault(key);
}
