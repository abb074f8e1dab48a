// The host's part that Unity's editor holds on the phone: the game's scenes as plain data, with
// blank placeholders for art and sounds. Fields are set as Unity's inspector would.
using UnityEngine;

public static class Escenas
{
	/// <summary>Builds the named scene and returns its build index.</summary>
	public static int Construir(string escena)
	{
		if (escena == "Menu Niveles")
		{
			GameObject menu = new GameObject("Menu");
			menu.AddComponent<AudioSource>();
			MenuPrincipal principal = menu.AddComponent<MenuPrincipal>();
			// ScaledRect takes percentages of the 800x480 screen, so this button lands at pixels
			// (280,288), 240x72, and the link button at (680,408). The tests tap them by those
			// corners.
			principal.boton = new ScaledRect(35, 60, 30, 15);
			principal.botonUrl = new ScaledRect(85, 85, 15, 15);
			// Added disabled, so Engine skips its Update and OnGUI until something enables it.
			Apagado(menu.AddComponent<MenuNiveles>());
			return 0;
		}
		if (escena == "Puntos")
		{
			GameObject puntos = new GameObject("Puntos");
			puntos.AddComponent<GuardarDatos>().texto3d = puntos.AddComponent<TextMesh>();
			return 11;
		}
		// "Menu Niveles" gives build index 0 and "Puntos" gives 11. Any other name must be "Escena
		// " plus a number: "Escena 6" builds level 6 and returns 6, and other names throw in
		// Substring or int.Parse.
		int n = int.Parse(escena.Substring("Escena ".Length));
		Nivel(n, escena);
		return n;
	}

	static void Nivel(int n, string escena)
	{
		// The briefings ask for two glasses in level 6 and six in level 10, one elsewhere.
		int vasos = n == 6 ? 2 : n == 10 ? 6 : 1;

		GameObject player = Caja("Player", "Trigger", null, new Vector3(0, 1, 0), new Vector3(1, 2, 1));
		// The calibration and the controls start disabled. The stabilise button's corner is at
		// pixels (0,384) and the rotation button's at (680,384).
		Apagado(player.AddComponent<CalibradoAceleromtros>()).labelCuentaAtras = new ScaledRect(40, 40, 20, 10);
		Apagado(player.AddComponent<ControladorPiesAceleracion>()).botonEstabilizar = new ScaledRect(0, 80, 15, 20);
		Apagado(player.AddComponent<BotonRotacion>()).botonRotacion = new ScaledRect(85, 80, 15, 20);
		GameObject pivote = new GameObject("Camara Pibote");
		pivote.transform.parent = player.transform;
		// The pivot sits half a unit above the player's centre and the tray 0.8 ahead of it, so an
		// untilted tray is at world height 1.5 and turns with the pivot.
		pivote.transform.localPosition = new Vector3(0, 0.5f, 0);
		Apagado(pivote.AddComponent<ControladorGiroscopio>());
		GameObject bandeja = Caja("Bandeja", "Bandeja", pivote, new Vector3(0, 0, 0.8f), new Vector3(0.6f, 0.1f, 0.6f));
		DejarVaso dejarVaso = bandeja.AddComponent<DejarVaso>();

		GameObject sonido = Engine.Prefab("Sonido vaso");
		sonido.AddComponent<AudioSource>();
		for (int i = 1; i <= vasos; i++)
		{
			// Glasses are 0.1 apart starting at x −0.25, so level 10's six glasses reach x 0.25,
			// inside the tray's 0.6 width.
			GameObject vaso = Caja("Vaso " + i, "Untagged", bandeja, new Vector3(0.1f * i - 0.35f, 0.15f, 0), new Vector3(0.1f, 0.2f, 0.1f));
			vaso.AddComponent<AudioSource>();
			vaso.AddComponent<CaidaVaso>().objetoSonido2 = sonido;
			// DejarVaso needs a public field nombreVasoDestruir1, 2 and so on up to the glass
			// count. GetField gives null for a missing one, and SetValue then throws.
			typeof(DejarVaso).GetField("nombreVasoDestruir" + i).SetValue(dejarVaso, vaso.name);
			// Table i stands at z 6 + 6i (12, 18, ...) and is tagged "Mesa" plus i. Its thin top,
			// tagged MesaCollider, is at world height 1.55.
			GameObject mesa = Caja("Mesa " + i, "Mesa" + i, null, new Vector3(0, 0.75f, 6 + 6 * i), new Vector3(1.5f, 1.5f, 1.5f));
			Caja("Tapa Mesa " + i, "MesaCollider", mesa, new Vector3(0, 0.8f, 0), new Vector3(1.5f, 0.1f, 1.5f));
		}
		Caja("Suelo", "Suelo", null, new Vector3(0, -0.5f, 0), new Vector3(100, 1, 100));

		GameObject pantalla = new GameObject("Elementos de pantalla");
		pantalla.AddComponent<AudioSource>();
		// A type named ComandaNivel plus the level number must exist in the assembly that holds
		// Reloj for every level built.
		pantalla.AddComponent(typeof(Reloj).Assembly.GetType("ComandaNivel" + n));
		Reloj reloj = pantalla.AddComponent<Reloj>();
		reloj.labeleloj = new ScaledRect(40, 0, 20, 10);
		reloj.enabled = n != 1;
		pantalla.AddComponent<PresionarEscape>().botonPausa = new ScaledRect(90, 0, 10, 15);
		Apagado(pantalla.AddComponent<MenuPausa1>()).nombreNivel = escena;
		MenuVictoria victoria = Apagado(pantalla.AddComponent<MenuVictoria>());
		victoria.nombreNivel = victoria.nombreEscena = escena;
		// Winning level 9 leads to "Escena 10", and winning level 10 returns to the level menu.
		victoria.nombreNivelSiguiente = n < 10 ? "Escena " + (n + 1) : "Menu Niveles";
		victoria.scriptReloj = reloj;
		victoria.objetoAudio = Engine.Prefab("Musica");
		victoria.objetoAudio.AddComponent<AudioSource>();
		victoria.objetoAudio.AddComponent<MusicaGuardado>();
		Apagado(pantalla.AddComponent<MenuDespedido>()).nombreNivel = escena;
		ContadorVasos contador = pantalla.AddComponent<ContadorVasos>();
		contador.vasos = vasos;
		contador.nombreEscena = escena;
		dejarVaso.scriptContadorVasos = contador;

		if (n == 1)
		{
			Apagado(pantalla.AddComponent<Tutorial1>());
			Apagado(pantalla.AddComponent<Tutorial2>());
			Apagado(pantalla.AddComponent<Tutorial3>());
			Caja("Zona tutorial 1", "Untagged", null, new Vector3(0, 1, 4), new Vector3(4, 4, 1)).AddComponent<TriggerTutorial>();
			Caja("Zona tutorial 2", "Untagged", null, new Vector3(0, 1, 8), new Vector3(4, 4, 1)).AddComponent<TriggerTutorial2>();
		}
		if (n == 2)
		{
			// The tests move the tray into this box at z 5 to spawn Cliente at (2, 0, 9).
			InstanciarObjetoConTrigger entrada = Caja("Entrada cliente", "Untagged", null, new Vector3(0, 1.5f, 5), new Vector3(4, 1, 1)).AddComponent<InstanciarObjetoConTrigger>();
			entrada.objeto = Engine.Prefab("Cliente");
			entrada.posicion = new GameObject("Sitio cliente").transform;
			entrada.posicion.position = new Vector3(2, 0, 9);
		}
		Apagado(new GameObject("AdMobPlugin").AddComponent<AdMobPlugin>());

		// Runs last, so every component already exists. It fills any public field named player or
		// camaraPibote. Prefabs are not in Engine.Objects, so their components get neither.
		foreach (GameObject o in Engine.Objects)
			foreach (Component c in o.GetComponents<Component>())
			{
				c.GetType().GetField("player")?.SetValue(c, player);
				c.GetType().GetField("camaraPibote")?.SetValue(c, pivote);
			}
	}

	static GameObject Caja(string nombre, string tag, GameObject padre, Vector3 posicion, Vector3 tamano)
	{
		GameObject o = new GameObject(nombre) { tag = tag };
		o.transform.parent = padre?.transform;
		o.transform.localPosition = posicion;
		o.AddComponent<BoxCollider>().size = tamano;
		return o;
	}

	/// <summary>
	/// Returns the script, so a field can be set in the same expression.
	/// </summary>
	static T Apagado<T>(T script) where T : Behaviour
	{
		script.enabled = false;
		return script;
	}
}
