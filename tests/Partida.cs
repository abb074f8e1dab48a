using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The engine stand-in is static, as Unity's engine is: one game at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the example's scenes as a player would: taps, holds, tilts and waits.</summary>
public abstract class Partida
{
	protected string Pantalla = "";
	protected readonly StringWriter Registro = new StringWriter();
	protected readonly string Progreso = Path.GetTempFileName();

	protected Partida()
	{
		Engine.Builder = Escenas.Construir;
		Engine.Log = Registro;
		Engine.Prefs(Progreso);
		Engine.Hold = 0;
		Engine.Quitted = false;
		Time.timeScale = 1;
		Input.acceleration = new Vector3(0, 0, -1);
	}

	protected void Abrir(string escena)
	{
		Engine.Load(escena);
		Frames(1);
	}

	protected void Frames(int n)
	{
		for (int i = 0; i < n; i++)
		{
			Engine.Gui = new StringWriter();
			Engine.Frame(1 / 30f);
			Pantalla = Engine.Gui.ToString();
		}
	}

	protected void Esperar(float segundos) => Frames((int)(segundos * 30));

	/// <summary>The number of the drawn button whose line holds the text.</summary>
	protected int Boton(string texto) =>
		int.Parse(Regex.Match(Pantalla, @"\[(\d+)\][^\n]*" + Regex.Escape(texto)).Groups[1].Value);

	protected void Tocar(string texto)
	{
		Engine.Tap = Boton(texto);
		Frames(2);
	}

	protected void Inclinar(float x, float y) => Input.acceleration = new Vector3(x, y, -1);

	protected static T Script<T>(string objeto) where T : Component => GameObject.Find(objeto).GetComponent<T>();

	protected static Transform Objeto(string nombre) => GameObject.Find(nombre).transform;

	protected void Mover(string nombre, float x, float y, float z)
	{
		Objeto(nombre).position = new Vector3(x, y, z);
		Frames(1);
	}

	/// <summary>A level from its briefing's "Iniciar" through the calibration's countdown, held flat.</summary>
	protected void Iniciar(string escena)
	{
		Abrir(escena);
		Tocar("Iniciar");
		Esperar(3.5f);
	}
}
