// Stand-in for the Unity engine: the host's side. It builds scenes through the host's builder and
// runs frames as Unity does: Start, Update, trigger messages, then one OnGUI pass.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Builds the named scene's objects and returns its build index.</summary>
		public static Func<string, int> Builder;
		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static TextWriter Gui = TextWriter.Null, Log = Console.Out;
		/// <summary>The button tapped in the next frame, the one held until let go, the key pressed in the next frame.</summary>
		public static int Tap, Hold;
		public static KeyCode Key;
		public static bool Quitted;
		internal static string Pending;

		static HashSet<(BoxCollider, BoxCollider)> touching = new HashSet<(BoxCollider, BoxCollider)>();

		public static void Prefs(string file) => PlayerPrefs.Open(file);

		/// <summary>A GameObject kept out of the scene, for Instantiate to copy.</summary>
		public static GameObject Prefab(string name)
		{
			GameObject o = new GameObject(name);
			Objects.Remove(o);
			return o;
		}

		public static void Load(string scene)
		{
			Pending = null;
			Objects.Clear();
			touching.Clear();
			Application.loadedLevel = Builder(scene);
			Log.WriteLine("== " + scene + " ==");
		}

		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			Send("Update");
			Triggers();
			GUI.NewPass();
			Send("OnGUI");
			Tap = 0;
			Key = KeyCode.None;
			if (Pending != null) Load(Pending);
		}

		static void Send(string message)
		{
			foreach (MonoBehaviour b in Objects.ToArray().SelectMany(o => o.GetComponents<MonoBehaviour>()))
			{
				if (!b.enabled || !Objects.Contains(b.gameObject) || !b.gameObject.components.Contains(b)) continue;
				if (!b.started)
				{
					b.started = true;
					Call(b, "Start");
				}
				Call(b, message);
			}
		}

		static void Call(MonoBehaviour b, string message, params object[] args) =>
			b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke(b, BindingFlags.DoNotWrapExceptions, null, args, null);

		/// <summary>OnTriggerEnter on both objects' behaviours when two boxes begin to overlap.</summary>
		static void Triggers()
		{
			BoxCollider[] boxes = Objects.SelectMany(o => o.GetComponents<BoxCollider>()).ToArray();
			HashSet<(BoxCollider, BoxCollider)> now = new HashSet<(BoxCollider, BoxCollider)>();
			for (int i = 0; i < boxes.Length; i++)
				for (int j = i + 1; j < boxes.Length; j++)
					if (Overlap(boxes[i], boxes[j])) now.Add((boxes[i], boxes[j]));
			foreach ((BoxCollider a, BoxCollider b) in now.Where(p => !touching.Contains(p)).ToArray())
			{
				foreach (MonoBehaviour m in a.gameObject.GetComponents<MonoBehaviour>()) Call(m, "OnTriggerEnter", b);
				foreach (MonoBehaviour m in b.gameObject.GetComponents<MonoBehaviour>()) Call(m, "OnTriggerEnter", a);
			}
			touching = now;
		}

		static bool Overlap(BoxCollider a, BoxCollider b)
		{
			Vector3 d = a.transform.position - b.transform.position, s = a.size + b.size;
			return Math.Abs(d.x) * 2 < s.x && Math.Abs(d.y) * 2 < s.y && Math.Abs(d.z) * 2 < s.z;
		}
	}
}
