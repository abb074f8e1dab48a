/*
 * Runs the level-complete screen. It shows the time read from the Reloj component and offers
 * next-level, retry and level-menu buttons, each of which resets the time scale after starting the
 * scene load. On start it spawns a copy of objetoAudio at this object's position. Every frame it
 * also copies the clock's minutes, seconds and thousandths into the PlayerPrefs keys for the level
 * named by nombreEscena, and MenuNiveles reads those keys for its button labels.
 */
using UnityEngine;

public class MenuVictoria : MonoBehaviour {
	
	public ScaledRect caja;
	
	public ScaledRect botonSiguiente;
	public ScaledRect botonReintentar;
	public ScaledRect botonSeleccionNivel;
	public ScaledRect labelTiempo;
	
	public float tiempo;
	
	public GUISkin miSkin; 
	
	public string nombreNivel;
	public string nombreNivelSiguiente;
	
	/// <summary>
	/// Provides both the displayed time and the saved time. It must be assigned, because OnGUI and
	/// Update read it on every call.
	/// </summary>
	public Reloj scriptReloj;
	
	/// <summary>
	/// Must be exactly one of "Escena 1" to "Escena 10" for a time to be saved; any other value
	/// saves nothing.
	/// </summary>
	public string nombreEscena;
	
	public GameObject objetoAudio;
	
	public AudioClip audioBoton;
	
	/// <summary>
	/// Instantiate places a single copy of the prefab in the scene when this component starts, with
	/// no parent.
	/// </summary>
	void Start(){
		//Instancia el objeto que lleva el script musica
		Instantiate(objetoAudio,transform.position, transform.rotation);
	}
	
	/// <summary>
	/// Reads the clock fresh on every GUI pass, so the label follows the clock if it is still
	/// running.
	/// </summary>
	void OnGUI(){
		
		//Referencias a el scriptReloj para aLmacenar en variables
		int min = scriptReloj.minutos;
		int seg = scriptReloj.segundos;
		int mil = scriptReloj.milesima;
		
		GUI.skin = miSkin;
		
		GUI.Box(caja,string.Empty); 
		 
		// Values are shown unpadded; for example, 0, 42 and 7 display as 0'42''7'''.
		GUI.Label(labelTiempo,"Lo has hecho en: " + min + "'" + seg + "''" + mil + "'''");
		
		if(GUI.Button(botonSiguiente, "Siguiente")){
			audio.PlayOneShot(audioBoton, 1);
			Application.LoadLevel(nombreNivelSiguiente);
			Time.timeScale=1;
			
		}
		
		if(GUI.Button(botonReintentar, "Reintentar ")){
			audio.PlayOneShot(audioBoton, 1);
			Application.LoadLevel(nombreNivel);
			Time.timeScale=1;
		}
		
		if(GUI.Button(botonSeleccionNivel, "Niveles")){
			audio.PlayOneShot(audioBoton, 1);
			Application.LoadLevel("Menu Niveles");
			Time.timeScale=1;
		}
	
	}
	
	/// <summary>
	/// Writes on every frame while this component is enabled, so the saved values track the clock's
	/// latest reading. Nothing here compares them with a time stored earlier, and nothing here
	/// changes the unlock count.
	/// </summary>
	void Update(){
		
		int min = scriptReloj.minutos;
		int seg = scriptReloj.segundos;
		int mil = scriptReloj.milesima;
		
		//Guardar los datos de tiempo cuando pasa el nivel
		if(nombreEscena == "Escena 1"){
			PlayerPrefs.SetInt("MinutosN1", min);
			PlayerPrefs.SetInt("SegundosN1", seg);
			PlayerPrefs.SetInt("MilesimasN1", mil);
		}
		
		if(nombreEscena == "Escena 2"){
			PlayerPrefs.SetInt("MinutosN2", min);
			PlayerPrefs.SetInt("SegundosN2", seg);
			PlayerPrefs.SetInt("MilesimasN2", mil);
		}
		if(nombreEscena == "Escena 3"){
			PlayerPrefs.SetInt("MinutosN3", min);
			PlayerPrefs.SetInt("SegundosN3", seg);
			PlayerPrefs.SetInt("MilesimasN3", mil);
		}
		if(nombreEscena == "Escena 4"){
			PlayerPrefs.SetInt("MinutosN4", min);
			PlayerPrefs.SetInt("SegundosN4", seg);
			PlayerPrefs.SetInt("MilesimasN4", mil);
		}
		if(nombreEscena == "Escena 5"){
			PlayerPrefs.SetInt("MinutosN5", min);
			PlayerPrefs.SetInt("SegundosN5", seg);
			PlayerPrefs.SetInt("MilesimasN5", mil);
		}
		if(nombreEscena == "Escena 6"){
			PlayerPrefs.SetInt("MinutosN6", min);
			PlayerPrefs.SetInt("SegundosN6", seg);
			PlayerPrefs.SetInt("MilesimasN6", mil);
		}
		if(nombreEscena == "Escena 7"){
			PlayerPrefs.SetInt("MinutosN7", min);
			PlayerPrefs.SetInt("SegundosN7", seg);
			PlayerPrefs.SetInt("MilesimasN7", mil);
		}	
		if(nombreEscena == "Escena 8"){
			PlayerPrefs.SetInt("MinutosN8", min);
			PlayerPrefs.SetInt("SegundosN8", seg);
			PlayerPrefs.SetInt("MilesimasN8", mil);
		}
		if(nombreEscena == "Escena 9"){
			PlayerPrefs.SetInt("MinutosN9", min);
			PlayerPrefs.SetInt("SegundosN9", seg);
			PlayerPrefs.SetInt("MilesimasN9", mil);
		}
		if(nombreEscena == "Escena 10"){
			PlayerPrefs.SetInt("MinutosN10", min);
			PlayerPrefs.SetInt("SegundosN10", seg);
			PlayerPrefs.SetInt("MilesimasN10", mil);
		}
	}
}
