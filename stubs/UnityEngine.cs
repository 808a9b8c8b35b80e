// Stand-in for the Unity engine, which is not rebuilt here: only the members that the src/
// scripts call. The host (example/ or a test) sets the screen, the level and the clicked button.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class SerializeField : Attribute
	{
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Camera : MonoBehaviour
	{
		public float orthographicSize;
	}

	public class GameObject
	{
		public string name;
		List<MonoBehaviour> components = new List<MonoBehaviour>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public void SendMessage(string methodName, object value = null)
		{
			Console.WriteLine(FormattableString.Invariant($"{name}: {methodName} {value}").TrimEnd());
		}
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class Application
	{
		public static string loadedLevelName;
	}

	public static class GUILayout
	{
		public static string clicked;

		public static bool Button(string text)
		{
			return text == clicked;
		}
	}
}
