// Stand-in for the Unity engine, which is not rebuilt here: only the members that src/Store.cs
// and the start call, so that the store's code runs outside the engine.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class MonoBehaviour
	{}

	public class GameObject
	{
		private List<MonoBehaviour> components = new List<MonoBehaviour>();

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : MonoBehaviour
		{
			foreach(MonoBehaviour component in components)
			{
				if(component is T found)
				{
					return found;
				}
			}
			return null;
		}
	}

	public class Texture
	{}

	public static class Resources
	{
		// Finds an asset of that path, whatever its extension, under the Resources folder beside
		// the program; null where there is none.
		public static object Load(string path)
		{
			string file		= Path.Combine(AppContext.BaseDirectory, "Resources", path);
			string folder	= Path.GetDirectoryName(file);
			if(Directory.Exists(folder) && Directory.GetFiles(folder, Path.GetFileName(file) + ".*").Length > 0)
			{
				return new Texture();
			}
			return null;
		}
	}

	public struct Color
	{
		public float r, g, b;

		public Color(float r, float g, float b)
		{
			this.r = r;
			this.g = g;
			this.b = b;
		}
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public static class Screen
	{
		public static int height = 1080;
	}

	public static class Time
	{
		public static float timeScale = 1;
	}
}
