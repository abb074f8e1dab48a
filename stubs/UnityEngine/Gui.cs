// Stand-in for the Unity engine: immediate-mode GUI as text. Each call writes one line into the
// host's writer; buttons are numbered in drawing order and answer the host's tap or hold.
using System;

namespace UnityEngine
{
	public static class GUI
	{
		public static GUISkin skin;

		static int button;

		internal static void NewPass() => button = 0;

		static void Draw(string what, Rect r, string text) =>
			Engine.Gui.WriteLine($"{what} ({r.x:0},{r.y:0} {r.width:0}x{r.height:0}) {text.Replace('\n', ' ')}");

		public static void Box(Rect position, string text) => Draw("Box", position, text);
		public static void Box(Rect position, string text, GUIStyle style) => Draw("Box", position, text);
		public static void Label(Rect position, string text) => Draw("Label", position, text);
		public static void Label(Rect position, string text, GUIStyle style) => Draw("Label", position, text);

		public static bool Button(Rect position, string text)
		{
			Draw("[" + ++button + "]", position, text);
			return Engine.Tap == button;
		}

		public static bool Button(Rect position, string text, GUIStyle style) => Button(position, text);

		public static bool RepeatButton(Rect position, string text, GUIStyle style)
		{
			Draw("[" + ++button + "] hold", position, text);
			return Engine.Hold == button;
		}
	}

	public class GUISkin : Object
	{
	}

	[Serializable]
	public class GUIStyle
	{
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
	}
}
