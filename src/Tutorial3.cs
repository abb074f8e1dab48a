/*
 * Shows the third tutorial panel, which explains holding the rotation button and tilting the
 * device toward the turn. Continuar enables the player's movement and rotation components and the
 * camera gyroscope control. It also starts the Reloj clock found on a named object, enables the
 * AdMobPlugin object's component, restores normal time and destroys this panel.
 */
using UnityEngine;

public class Tutorial3 : MonoBehaviour {
	
	public ScaledRect caja;
	public ScaledRect labelInfo;
	public ScaledRect boton;
	public ScaledRect cajaImagenBotonRotacion;
	public ScaledRect cajaImagenMovil;
	
	public GameObject player;
	public GameObject camaraPibote;
	
	public AudioClip audioBoton;
	
	//Para que tenga mejor estilizado el tutorial
	public GUISkin miSkin;
	public GUIStyle estiloImagenBoton;
	public GUIStyle estiloImagenMovil;
	
	void OnGUI(){
		GUI.skin=miSkin;
		
		//Caja Tutorial
		GUI.Box(caja,string.Empty);

		// These boxes only show images through their styles and have no text.
		GUI.Box(cajaImagenBotonRotacion, string.Empty, estiloImagenBoton);
		GUI.Box(cajaImagenMovil, string.Empty, estiloImagenMovil);
		
		//Label info
		GUI.Label(labelInfo, "Para en entrar en modo rotación tienes que MANTÉN pulsado el " +
							"botón de de la derecha inferior de tu pantalla. \n\n\n\n\n\n" +
							" Luego inclina el dispositivo hacia la dirección que deseas girar.");
		
		//Boton
		if(GUI.Button(boton,"Continuar")){
		
			//Habilitación scripts
			player.GetComponent<ControladorPiesAceleracion>().enabled=true; 
			player.GetComponent<BotonRotacion>().enabled=true;
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled=true;
			
			// The clock is found by the object name "Elementos de pantalla", so a scene using this
			// panel must contain an object with that exact name carrying Reloj. Otherwise the
			// lookup throws and the remaining steps do not run.
			GameObject.Find("Elementos de pantalla").GetComponent<Reloj>().enabled=true;
			GameObject.Find("AdMobPlugin").GetComponent<AdMobPlugin>().enabled=true;
		
			Time.timeScale=1;			
		
			//Deshabilitación Script
			Destroy(this);
		}
	}
}
