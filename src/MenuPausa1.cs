/*
 * Draws the pause menu that PresionarEscape enables while time is frozen. Continuar re-enables the
 * movement, rotation and gyroscope components, hides this menu and resumes time. The other two
 * buttons reload the scene named by nombreNivel or open the level menu scene.
 */
using UnityEngine;

public class MenuPausa1 : MonoBehaviour {
	
	public ScaledRect caja;
	public ScaledRect botonContinuar;
	public ScaledRect botonReintentar;
	public ScaledRect botonSeleccionNivel;
	
	public GUISkin miSkin;
	
	public string nombreNivel;
	
	public AudioClip audioBoton;
	
	public GameObject player;
	public GameObject camaraPibote;
	
	void OnGUI(){
		
		GUI.skin = miSkin;
		
		GUI.Box(caja,string.Empty);
		
		// This turns back on exactly the three components that PresionarEscape switches off when
		// it pauses.
		if(GUI.Button(botonContinuar,"Continuar")){
			audio.PlayOneShot(audioBoton, 1);
			player.GetComponent<ControladorPiesAceleracion>().enabled=true; 
			player.GetComponent<BotonRotacion>().enabled=true;
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled=true;
			gameObject.GetComponent<MenuPausa1>().enabled=false;
			Time.timeScale=1;
			
		}
		
		if(GUI.Button(botonReintentar, "Reintentar ")){
			audio.PlayOneShot(audioBoton, 1);
			Application.LoadLevel(nombreNivel);
			// Time.timeScale is static and is not reset by a scene load, so it is set back to 1
			// here; otherwise the loaded scene would start frozen.
			Time.timeScale=1;
		}
		
		if(GUI.Button(botonSeleccionNivel, "Niveles")){
			audio.PlayOneShot(audioBoton, 1);
			Application.LoadLevel("Menu Niveles");
			Time.timeScale=1;
		}
	}
}
