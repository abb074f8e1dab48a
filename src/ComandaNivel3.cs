/*
 * Shows the level 3 order card until the start button is pressed. The press enables the same
 * player and camera-pivot control components as the other order cards, turns this card off and
 * resumes normal time.
 */
using UnityEngine;

public class ComandaNivel3 : MonoBehaviour {
	
	public ScaledRect comanda;
	public ScaledRect labelTexto;
	public ScaledRect botonStart;
	
	public ScaledRect numeroMesa;
	public ScaledRect tipoMesa;
	
	public GUISkin miSkin;
	
	public GameObject player;
	public GameObject camaraPibote;
	
	public AudioClip audioBoton;
	
	void OnGUI(){
		
		GUI.skin = miSkin;
		
		GUI.Box(comanda,string.Empty);	
		
		GUI.Label(labelTexto, "Nivel 3:\nBuena madera, buen camarero espera\n" + 
									"Veamos si realmente tienes madera de camarero. Como antes lleva " +
									"ese vaso de pinta a la mesa señalada pero ahora usa la bandeja de madera. Te estaré observando!");

		
		if(GUI.Button(botonStart,"Iniciar")){
			
			audio.PlayOneShot(audioBoton, 1);
			
			player.GetComponent<ControladorPiesAceleracion>().enabled=true;
			player.GetComponent<CalibradoAceleromtros>().enabled=true; 
			player.GetComponent<BotonRotacion>().enabled=true;
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled=true;
		
			gameObject.GetComponent<ComandaNivel3>().enabled=false;
			// Resuming time here matters because the global time scale is shared by every script
			// in the scene.
			Time.timeScale=1;
		}
	}
}
