// The host's part that Unity does on the phone: opens a scene, runs frames of the engine stand-in
// and plays the game from typed commands. Saved progress is kept beside the program.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

// Each frame lasts 1/30 s. "wait" divides its seconds by this and truncates to whole frames.
const float Paso = 1 / 30f;
Engine.Builder = Escenas.Construir;
Engine.Prefs(Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt"));
// The device starts flat with gravity along −z, so the tilt controls read no tilt.
Input.acceleration = new Vector3(0, 0, -1);
Engine.Load(args.Length > 0 ? args[0] : "Menu Niveles");
Frames(1);
string linea;
while (!Engine.Quitted && (linea = Console.ReadLine()) != null)
{
	string[] p = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	try
	{
		switch (p.FirstOrDefault())
		{
			// Tap clears after the first frame. The second frame prints the screen the tap led to,
			// such as a newly loaded scene.
			case "tap": Engine.Tap = int.Parse(p[1]); Frames(2); break;
			case "hold": Engine.Hold = int.Parse(p[1]); Frames(1); break;
			case "release": Engine.Hold = 0; Frames(1); break;
			case "escape": Engine.Key = KeyCode.Escape; Frames(1); break;
			case "tilt": Input.acceleration = Vector(p, 1); Frames(1); break;
			case "move":
				// The name is every word between the command and the last three numbers, so "move
				// Vaso 1 0 1.6 12" puts "Vaso 1" at (0, 1.6, 12).
				GameObject.Find(string.Join(" ", p[1..^3])).transform.position = Vector(p, p.Length - 3);
				Frames(1);
				break;
			case "wait": Frames((int)(float.Parse(p[1], CultureInfo.InvariantCulture) / Paso)); break;
			case "list":
				foreach (GameObject o in Engine.Objects)
					Console.WriteLine($"{o.name} [{o.tag}] {o.transform.position} {o.transform.rotation.eulerAngles} " +
						string.Join(" ", o.GetComponents<MonoBehaviour>().Where(b => b.enabled).Select(b => b.GetType().Name)) +
						" " + o.GetComponent<TextMesh>()?.text);
				break;
			case "quit": return;
			default: Console.WriteLine("tap N | hold N | release | escape | tilt X Y Z | move NAME X Y Z | wait SECONDS | list | quit"); break;
		}
	}
	catch (Exception e)
	{
		// A bad command or a failing game script prints its exception, and the loop reads the next
		// line.
		Console.WriteLine(e.GetType().Name + ": " + e.Message);
	}
}

static void Frames(int n)
{
	// Only the last frame's GUI text is printed. With n zero, or once the game has quit, nothing
	// is printed.
	StringWriter pantalla = new StringWriter();
	for (int i = 0; i < n && !Engine.Quitted; i++)
	{
		Engine.Gui = pantalla = new StringWriter();
		Engine.Frame(Paso);
	}
	Console.Write(pantalla);
}

static Vector3 Vector(string[] p, int i) => new Vector3(float.Parse(p[i], CultureInfo.InvariantCulture),
	float.Parse(p[i + 1], CultureInfo.InvariantCulture), float.Parse(p[i + 2], CultureInfo.InvariantCulture));
