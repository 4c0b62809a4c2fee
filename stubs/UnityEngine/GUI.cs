// A stand-in for Unity's immediate-mode GUI, not the engine: it draws nothing, it records what each frame drew
// (labels by text, textures and buttons by their texture's name), and a Button is pressed once by a tap inside it.
using System.Collections.Generic;

namespace UnityEngine
{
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

		public bool Contains(Vector3 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public static Color white { get { return new Color { r = 1, g = 1, b = 1, a = 1 }; } }
		public static Color blue { get { return new Color { b = 1, a = 1 }; } }
	}

	public enum TextAnchor { UpperLeft, UpperCenter }

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public TextAnchor alignment;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();

		public static implicit operator GUIStyle(string name)
		{
			return new GUIStyle();
		}
	}

	public class GUISkin
	{
		public GUIStyle label = new GUIStyle();
	}

	public struct Drawing
	{
		public string what, text;
		public Rect rect;
	}

	public static class GUI
	{
		public static GUISkin skin = new GUISkin();
		public static List<Drawing> drawn = new List<Drawing>();
		internal static Vector3? tap;

		public static void Label(Rect position, string text)
		{
			drawn.Add(new Drawing { what = "label", text = text, rect = position });
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			drawn.Add(new Drawing { what = "texture", text = image.name, rect = position });
		}

		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			drawn.Add(new Drawing { what = "button", text = image.name, rect = position });
			if (tap == null || !position.Contains(tap.Value))
				return false;
			tap = null;
			return true;
		}
	}
}
