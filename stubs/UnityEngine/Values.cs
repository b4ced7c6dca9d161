// Stand-in for the Unity engine's value types and GUI assets: plain data, nothing is drawn.
namespace UnityEngine
{
	public class Texture
	{
	}

	public class GUISkin
	{
	}

	public class GUIStyleState
	{
		public Texture background;

		public Color textColor;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();

		public int fontSize;
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public struct Color
	{
		public float r;

		public float g;

		public float b;

		public Color(float r, float g, float b)
		{
			this.r = r;
			this.g = g;
			this.b = b;
		}
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity = new Quaternion();
	}

	/// <summary>
	/// Keeps only translation and scale, the parts the menus set; the rotation is always identity.
	/// </summary>
	public struct Matrix4x4
	{
		public Vector3 position;

		public Vector3 scale;

		public static Matrix4x4 identity = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(1f, 1f, 1f));

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			return new Matrix4x4 { position = pos, scale = s };
		}
	}

	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}
}
