/*
 * Pauses the level when Escape is pressed or when the pause button drawn with miStyle is clicked.
 * Both paths enable MenuPausa1, turn off the player's movement and rotation components and the
 * camera gyroscope control, and set the time scale to 0.
 */
using UnityEngine;

public class PresionarEscape : MonoBehaviour {
	
	public GameObject player;
	public GameObject camaraPibote;
	
	public ScaledRect botonPausa;
	
	public GUIStyle miStyle;
	
	void Update () {
	
		if(Input.GetKeyDown(KeyCode.Escape)){
			gameObject.GetComponent<MenuPausa1>().enabled=true;
			
			player.GetComponent<ControladorPiesAceleracion>().enabled=false; 
			player.GetComponent<BotonRotacion>().enabled=false;
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled=false;
			
			// Update keeps running at time scale 0, so pressing Escape again while paused simply
			// repeats these same steps.
			Time.timeScale=0;
		}
	}
	
	//Boton Pausa
	void OnGUI(){
		
		if(GUI.Button(botonPausa, string.Empty, miStyle)){
			gameObject.GetComponent<MenuPausa1>().enabled=true;
			
			player.GetComponent<ControladorPiesAceleracion>().enabled=false; 
			player.GetComponent<BotonRotacion>().enabled=false;
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled=false;
			
			// OnGUI also keeps running while time is frozen, so this button stays clickable under
			// the pause menu.
			Time.timeScale=0;
		}
	}
}
