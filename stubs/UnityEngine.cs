// Stand-in for the Unity engine: only the members that src/ uses. Nothing is drawn and no scene
// is loaded; LoadLevel records the level asked for in loadedLevel.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public bool enabled = true;

		// The engine sends Awake to a component when it makes it.
		public MonoBehaviour()
		{
			SendMessage("Awake");
		}

		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class Camera
	{
		public bool active;
	}

	public class HideInInspector : Attribute
	{
	}

	public static class Application
	{
		// The scene name or build index last asked for, or null.
		public static object loadedLevel;

		public static void LoadLevel(string name)
		{
			loadedLevel = name;
		}

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class GUI
	{
		// The screen point that the host clicks during this OnGUI call, or null.
		public static (float x, float y)? click;

		public static bool Button(Rect position, string text)
		{
			return click is (float x, float y) && x >= position.x && x < position.x + position.width
				&& y >= position.y && y < position.y + position.height;
		}
	}
}
