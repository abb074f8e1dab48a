/*
 * Shows the first tutorial panel, which asks the player to hold the device straight during a
 * countdown and then tilt it forward to move. ComandaNivel1 turns this panel on. Pressing Comenzar
 * enables the player's movement, calibration and rotation components, the camera gyroscope control
 * and the AdMobPlugin object's component. It then restores normal time and destroys this
 * component, so the panel never draws again.
 */
using UnityEngine;

public class Tutorial1 : MonoBehaviour {
	
	public ScaledRect caja;
	public ScaledRect labelInfo;
	public ScaledRect boton;
	public ScaledRect imagenManoRecta;
	public ScaledRect imagenManoInclinada;
	
	public GameObject player;
	public GameObject camaraPibote;
	
	public AudioClip audioBoton;
	
	//Para que tenga mejor estilizado el tutorial
	public GUISkin miSkin;
	public GUIStyle estiloManoRecta;
	public GUIStyle estiloManoInclinada;
	
	void OnGUI(){
		GUI.skin=miSkin;
		
		//Caja Tutorial
		GUI.Box(caja,string.Empty);
		
		//Label info
		GUI.Label(labelInfo,"Mantén recto tu dispositivo durante la cuenta atrás " +
							" para calibrar la posición inicial.\n\n\n\n\n\n" +
							" Al finalizar la cuenta atrás inclina hacia delante tu dispositivo para avanzar.");
		// Drawn as a button only to show the hand image from its style; the click result is
		// ignored.
		GUI.Button(imagenManoRecta, string.Empty, estiloManoRecta);
		GUI.Box(imagenManoInclinada, string.Empty, estiloManoInclinada);		
		
		//Boton
		if(GUI.Button(boton,"Comenzar")){
		
			//Habilitación scripts
			player.GetComponent<ControladorPiesAceleracion>().enabled=true;
			player.GetComponent<CalibradoAceleromtros>().enabled=true; 
			player.GetComponent<BotonRotacion>().enabled=true;
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled=true;
			
			GameObject.Find("AdMobPlugin").GetComponent<AdMobPlugin>().enabled=true;
					
			// Time is restored before the panel goes away. Destroy takes effect only after the
			// current frame, so the rest of this call still runs, and afterwards
			// GetComponent<Tutorial1> on this object finds nothing.
			Time.timeScale=1;			
		
			//Deshabilitación Script
			Destroy(this);
		}
	}
}
