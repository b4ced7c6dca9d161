// Stand-in for the Unity engine's immediate-mode GUI: labels are written to standard output, and a
// button fires when the host's pending click falls inside it.
using System;

namespace UnityEngine
{
	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;

		public static int depth;

		public static bool enabled = true;

		public static GUISkin skin;

		public static void DrawTexture(Rect position, Texture image)
		{
		}

		/// <summary>
		/// Writes `label: TEXT`; an empty text shows nothing.
		/// </summary>
		public static void Label(Rect position, string text, GUIStyle style)
		{
			if (!string.IsNullOrEmpty(text))
			{
				Console.WriteLine("label: " + text);
			}
		}

		/// <summary>
		/// True when enabled and the pending click, in screen pixels, falls inside the rect mapped
		/// through the matrix; the first such button takes the click.
		/// </summary>
		public static bool Button(Rect position, string text)
		{
			if (!GUI.enabled || Engine.click == null)
			{
				return false;
			}
			float x = (Engine.click.Value.x - GUI.matrix.position.x) / GUI.matrix.scale.x;
			float y = (Engine.click.Value.y - GUI.matrix.position.y) / GUI.matrix.scale.y;
			if (x < position.x || y < position.y || x >= position.x + position.width || y >= position.y + position.height)
			{
				return false;
			}
			Engine.click = null;
			return true;
		}
	}
}
