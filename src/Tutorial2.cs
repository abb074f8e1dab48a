/*
 * Shows the second tutorial panel, which explains holding the stabilising button and tilting the
 * device to level the tray. Continuar turns on the player's movement and rotation components and
 * the camera gyroscope control. It also starts the Reloj clock on this same object, enables the
 * AdMobPlugin object's component, restores normal time and destroys this panel. Unlike Tutorial1,
 * it leaves the calibration component as it is.
 */
using UnityEngine;

public class Tutorial2 : MonoBehaviour {
	
	public ScaledRect caja;
	public ScaledRect labelInfo;
	public ScaledRect boton;
	public ScaledRect cajaImagenBoton;
	public ScaledRect cajaImagenMovil;
	
	public AudioClip audioBoton;
	
	//Para que tenga mejor estilizado el tutorial
	public GUISkin miSkin;
	public GUIStyle estiloBotonImagen;
	public GUIStyle estiloMovilImagen;
	
	public GameObject player;
	public GameObject camaraPibote;
	
	void OnGUI(){
		GUI.skin=miSkin;
		
		//Caja Tutorial
		GUI.Box(caja,string.Empty);
		
		//Label info
		GUI.Label(labelInfo,"Como veras al avanzar la bandeja si inclina según la inclinación de tu dispositivo.\n\n"  +
							"Para entrar en modo estabilizado MANTÉN presionado el botón que aparece en la esquina " +
							"inferior izquierda de tu pantalla.\n\n\n\n\n" +
							" Luego inclina el el dispositivo para estabilizar la bandeja. ");
		// Both image boxes take their look entirely from their styles, since their content is
		// empty.
		GUI.Box(cajaImagenBoton, string.Empty, estiloBotonImagen);
		GUI.Box(cajaImagenMovil, string.Empty, estiloMovilImagen);
		
		//Boton
		if(GUI.Button(boton,"Continuar")){
		
			//Habilitación scripts
			player.GetComponent<ControladorPiesAceleracion>().enabled=true; 
			player.GetComponent<BotonRotacion>().enabled=true;
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled=true;
			
			// The clock must sit on this same object. Because it is enabled only here, timing
			// starts when the player dismisses the panel.
			gameObject.GetComponent<Reloj>().enabled=true;
			GameObject.Find("AdMobPlugin").GetComponent<AdMobPlugin>().enabled=true;
					
			Time.timeScale=1;			
		
			//Deshabilitación Script
			Destroy(this);
		}
	}
}
