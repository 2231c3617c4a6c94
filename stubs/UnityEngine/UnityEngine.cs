// A plain stand-in for the Unity engine, which no registry serves and which is not rebuilt: only
// the members that the scripts, tests and example call. Nothing is drawn; the host sets
// Screen.width and the click of each frame.
namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class GameObject
	{
		public Renderer renderer = new Renderer();
	}

	public class Renderer
	{
		public bool enabled = true;
	}

	public class Texture2D
	{
		public string name;
	}

	public class GUIStyle
	{
	}

	public static class Screen
	{
		public static int width;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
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
		// The click the host has set for this frame, or null for none.
		public static (float x, float y)? click;

		// True when this frame's click lies inside the button.
		public static bool Button(Rect position, Texture2D image, GUIStyle style)
		{
			return click is var (x, y) && x >= position.x && x < position.x + position.width
				&& y >= position.y && y < position.y + position.height;
		}
	}
}
