/*
 * Each test plays one job of the game through Partida's helpers. It opens a scene, taps buttons
 * found by text or pixel corner in the drawn GUI lines, holds, tilts, moves objects into overlaps
 * and waits whole frames of 1/30 s. It then checks which scripts are enabled, along with
 * Time.timeScale, the loaded build index, the log and the saved PlayerPrefs. Progress goes to the
 * temporary file that Partida's constructor opens.
 */
using UnityEngine;
using Xunit;

/// <summary>One test a job of the game, through the scenes that the example builds.</summary>
public class Trabajos : Partida
{
	[Fact]
	public void PantallaDeTituloAbreLaListaYLaPaginaDelEstudio()
	{
		Abrir("Menu Niveles");
		Assert.Contains("Waiter Simulator", Pantalla);
		Tocar("(680,408");
		Assert.Contains("OpenURL https://www.facebook.com/examplegamestudio", Registro.ToString());
		Tocar("(280,288");
		Assert.Contains("Nivel 1:", Pantalla);
		Assert.False(Script<MenuPrincipal>("Menu").enabled);
	}

	[Fact]
	public void ListaDeNivelesAbreSoloLosNivelesPasados()
	{
		// With three levels passed, level 4 opens and level 5 does not, so tapping "Nivel 5:"
		// leaves build index 0. Level 4's saved 7 seconds shows as 0'7''0'''.
		PlayerPrefs.SetInt("Niveles Pasados", 3);
		PlayerPrefs.SetInt("SegundosN4", 7);
		Abrir("Menu Niveles");
		Tocar("(280,288");
		Assert.Matches(@"\(En bandeja de plata\)\.+0'7''0'''", Pantalla);
		Assert.Matches(@"\(Entubando\)\.+0'0''0'''", Pantalla);
		Tocar("Nivel 5:");
		Assert.Equal(0, Application.loadedLevel);
		Tocar("Nivel 4:");
		Assert.Equal(4, Application.loadedLevel);
	}

	[Fact]
	public void IniciarEnciendeLosControlesLaCalibracionYLosAnuncios()
	{
		Abrir("Escena 2");
		// Setting the time scale to zero first shows that Iniciar sets it back to 1.
		Time.timeScale = 0;
		Tocar("Iniciar");
		Assert.True(Script<ControladorPiesAceleracion>("Player").enabled);
		Assert.True(Script<CalibradoAceleromtros>("Player").enabled);
		Assert.True(Script<BotonRotacion>("Player").enabled);
		Assert.True(Script<ControladorGiroscopio>("Camara Pibote").enabled);
		Assert.True(Script<AdMobPlugin>("AdMobPlugin").enabled);
		Assert.False(Script<ComandaNivel2>("Elementos de pantalla").enabled);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void NivelUnoDelBriefingPorElTutorialHastaLaVictoria()
	{
		Abrir("Escena 1");
		Tocar("Iniciar");
		Tocar("Comenzar");
		Assert.Null(Script<Tutorial1>("Elementos de pantalla"));
		Assert.True(Script<AdMobPlugin>("AdMobPlugin").enabled);
		Esperar(3.5f);
		// At 0.5 forward tilt the waiter walks 5 × 0.5 = 2.5 units a second. In 1.5 s it reaches z
		// 3.75, past z 3, where its box starts to overlap the first tutorial zone at z 4.
		Inclinar(0.5f, 0);
		Esperar(1.5f);
		Assert.True(Script<Tutorial2>("Elementos de pantalla").enabled);
		Assert.False(Script<ControladorPiesAceleracion>("Player").enabled);
		Assert.False(Script<AdMobPlugin>("AdMobPlugin").enabled);
		Assert.Equal(0, Time.timeScale);
		// With time scale 0, deltaTime is 0, so the waiter stays put.
		float parado = Objeto("Player").position.z;
		Esperar(1);
		Assert.Equal(parado, Objeto("Player").position.z);
		Tocar("Continuar");
		Assert.True(Script<Reloj>("Elementos de pantalla").enabled);
		Assert.True(Script<AdMobPlugin>("AdMobPlugin").enabled);
		Esperar(2);
		Assert.True(Script<Tutorial3>("Elementos de pantalla").enabled);
		Assert.False(Script<Reloj>("Elementos de pantalla").enabled);
		Tocar("Continuar");
		Esperar(3);
		Assert.Null(GameObject.Find("Vaso 1"));
		Assert.Contains("Lo has hecho en: 0'2''", Pantalla);
		Assert.Equal(1, PlayerPrefs.GetInt("Niveles Pasados"));
		Assert.Equal(2, PlayerPrefs.GetInt("SegundosN1"));
	}

	[Fact]
	public void CalibracionGuardaLaInclinacionDeReposoAlAcabarLaCuenta()
	{
		Abrir("Escena 3");
		Tocar("Iniciar");
		// The countdown takes the tilt at its end. After about a second, just under 2 s remain,
		// which truncates to 1 and shows as 2. The waiter does not walk before calibration, even
		// while tilted.
		Inclinar(0.2f, 0.1f);
		Esperar(1);
		Assert.Contains("Calibrando... 2", Pantalla);
		Assert.Equal(0, Objeto("Player").position.z);
		Esperar(2.5f);
		CalibradoAceleromtros calibrado = Script<CalibradoAceleromtros>("Player");
		Assert.False(calibrado.enabled);
		Assert.Equal(new Vector3(0.2f, 0.1f, -1), calibrado.inclinacionReposo);
		Assert.Equal(0, Objeto("Player").position.z);
	}

	[Fact]
	public void AndarHaciaDelanteSalvoEnModoEstabilizado()
	{
		Iniciar("Escena 3");
		// Speed 5 times the 0.2 tilt gives 1 unit a second, and 0.4 gives 2.
		Inclinar(0.2f, 0);
		Esperar(1);
		float andado = Objeto("Player").position.z;
		Assert.InRange(andado, 0.9f, 1.1f);
		Inclinar(0.4f, 0);
		Esperar(1);
		Assert.InRange(Objeto("Player").position.z - andado, 1.9f, 2.1f);
		// While the stabilise button is held, walking stops. A backward tilt never walks, since
		// only a positive tilt moves the waiter.
		Engine.Hold = Boton("(0,384");
		Frames(1);
		andado = Objeto("Player").position.z;
		Esperar(1);
		Assert.Equal(andado, Objeto("Player").position.z);
		Engine.Hold = 0;
		Inclinar(-0.4f, 0);
		Esperar(1);
		Assert.Equal(andado, Objeto("Player").position.z);
	}

	[Fact]
	public void GirarSoloMientrasSeMantieneElBoton()
	{
		Iniciar("Escena 3");
		// Dipping the right edge by 0.5 turns nothing until the rotation button is held. Then 0.5
		// × 90 = 45 degrees a second gives about 90 in 2 s, and a forward tilt of 0.5 walks 2.5
		// units along the new forward, which is +x.
		Inclinar(0, -0.5f);
		Esperar(1);
		Assert.Equal(0, Objeto("Player").rotation.eulerAngles.y);
		Engine.Hold = Boton("(680,384");
		Esperar(2);
		Engine.Hold = 0;
		Frames(1);
		Assert.InRange(Objeto("Player").rotation.eulerAngles.y, 85, 92);
		Inclinar(0.5f, -0.5f);
		Esperar(1);
		Assert.InRange(Objeto("Player").position.x, 2.4f, 2.6f);
	}

	[Fact]
	public void LaBandejaSeInclinaComoElDispositivo()
	{
		Iniciar("Escena 3");
		Engine.Hold = Boton("(0,384");
		// Stabilise keeps the waiter still while the pivot leans 0.5 × 90 = 45 degrees about x and
		// 0.25 × 90 = 22.5 about z. The forward lean drops the tray to about 1.5 − 0.8·sin 45° ≈
		// 0.93.
		Inclinar(0.5f, 0.25f);
		Frames(2);
		Vector3 inclinacion = Objeto("Camara Pibote").rotation.eulerAngles;
		Assert.InRange(inclinacion.x, 44, 46);
		Assert.InRange(inclinacion.z, 22, 23);
		Assert.True(Objeto("Bandeja").position.y < 1.5f);
	}

	[Fact]
	public void RelojCuentaMinutosSegundosYCentesimas()
	{
		Abrir("Escena 3");
		// The clock runs from the scene's load without Iniciar, so 61.5 s reads as 1 minute and 1
		// second. Disabled, it stops counting.
		Esperar(61.5f);
		Reloj reloj = Script<Reloj>("Elementos de pantalla");
		Assert.Equal(1, reloj.minutos);
		Assert.Equal(1, reloj.segundos);
		Assert.InRange(reloj.milesima, 0, 99);
		Assert.Contains("1'1''", Pantalla);
		reloj.enabled = false;
		Esperar(1);
		Assert.Equal(1, reloj.segundos);
	}

	[Fact]
	public void PausaConEscapeOElBotonYContinuar()
	{
		Iniciar("Escena 3");
		Engine.Key = KeyCode.Escape;
		Frames(1);
		Assert.Equal(0, Time.timeScale);
		Assert.False(Script<ControladorPiesAceleracion>("Player").enabled);
		Tocar("Continuar");
		Assert.Equal(1, Time.timeScale);
		Assert.True(Script<BotonRotacion>("Player").enabled);
		Tocar("(720,0");
		Assert.Contains("Reintentar", Pantalla);
		Tocar("Niveles");
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void ServirCadaMesaYLaUltimaAbreLaVictoria()
	{
		PlayerPrefs.SetInt("Niveles Pasados", 8);
		Iniciar("Escena 6");
		// Level 6 has two glasses and tables at z 12 and 18. Serving table 1 removes "Vaso 1", and
		// returning to it finishes nothing. Only table 2 opens the victory screen, and the 8
		// levels passed stay unchanged.
		Mover("Bandeja", 0, 1.5f, 12);
		Assert.Null(GameObject.Find("Vaso 1"));
		Assert.NotNull(GameObject.Find("Vaso 2"));
		Mover("Bandeja", 0, 1.5f, 9);
		Mover("Bandeja", 0, 1.5f, 12);
		Frames(1);
		Assert.False(Script<MenuVictoria>("Elementos de pantalla").enabled);
		Mover("Bandeja", 0, 1.5f, 18);
		Frames(1);
		Assert.True(Script<MenuVictoria>("Elementos de pantalla").enabled);
		Assert.Equal(0, Time.timeScale);
		Assert.False(Script<BotonRotacion>("Player").enabled);
		Assert.Equal(8, PlayerPrefs.GetInt("Niveles Pasados"));
	}

	[Fact]
	public void VictoriaGuardaElTiempoYPasaAlSiguienteNivel()
	{
		Iniciar("Escena 9");
		Mover("Bandeja", 0, 1.5f, 12);
		Frames(2);
		Reloj reloj = Script<Reloj>("Elementos de pantalla");
		Assert.Contains("Lo has hecho en: 0'" + reloj.segundos + "''" + reloj.milesima + "'''", Pantalla);
		Assert.NotNull(GameObject.Find("Musica(Clone)"));
		// Reopening the file checks that the time reached the disk.
		Engine.Prefs(Progreso);
		Assert.Equal(reloj.segundos, PlayerPrefs.GetInt("SegundosN9"));
		Assert.Equal(reloj.milesima, PlayerPrefs.GetInt("MilesimasN9"));
		Tocar("Siguiente");
		Assert.Equal(10, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void VasoEnElSueloDespideYEnLaMesaSuena()
	{
		Iniciar("Escena 3");
		// At height 1.6 the glass overlaps the table top at 1.55, which plays the glass sound. At
		// 0.05 it overlaps the floor, whose top is at 0.
		Mover("Vaso 1", 0, 1.6f, 12);
		Assert.NotNull(GameObject.Find("Sonido vaso(Clone)"));
		Mover("Vaso 1", 0, 0.05f, 3);
		Assert.Contains("Estás despedido.", Pantalla);
		Assert.False(Script<BotonRotacion>("Player").enabled);
		Assert.False(Script<Reloj>("Elementos de pantalla").enabled);
		Tocar("Reintentar");
		Assert.Equal(3, Application.loadedLevel);
		Assert.Contains("Iniciar", Pantalla);
	}

	[Fact]
	public void LaBandejaHaceAparecerSuObjetoUnaVez()
	{
		Iniciar("Escena 2");
		// The tray at z 5 enters the customer box, which spawns the clone at (2, 0, 9) and is then
		// gone.
		Mover("Bandeja", 0, 1.5f, 5);
		Assert.Equal(new Vector3(2, 0, 9), Objeto("Cliente(Clone)").position);
		Assert.Null(GameObject.Find("Entrada cliente"));
	}

	[Fact]
	public void PuntosCuentanYEscapeLosGuardaYSale()
	{
		PlayerPrefs.SetInt("Puntos", 100);
		Abrir("Puntos");
		// Opening runs one frame and these four more, so 100 becomes 105, one point a frame. The
		// Escape frame adds the sixth before saving.
		Frames(4);
		Assert.Equal("Puntos: 105", Script<TextMesh>("Puntos").text);
		Engine.Key = KeyCode.Escape;
		Frames(1);
		Assert.True(Engine.Quitted);
		Engine.Prefs(Progreso);
		Assert.Equal(106, PlayerPrefs.GetInt("Puntos"));
	}

	[Fact]
	public void ScaledRectPasaPorcentajesAPixeles()
	{
		Rect pantalla = new ScaledRect(10, 20, 30, 40);
		// 10% of 800 is 80, 20% of 480 is 96, 30% of 800 is 240 and 40% of 480 is 192.
		// RelativeRect takes percentages of the given rectangle and adds its corner: 10 + 5 and 20
		// + 10.
		Assert.Equal(new Rect(80, 96, 240, 192), pantalla);
		Assert.Equal(new Rect(15, 30, 30, 40), new ScaledRect(10, 20, 30, 40).RelativeRect(new Rect(5, 10, 100, 100)));
	}
}
