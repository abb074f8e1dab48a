/*
 * Shows the level 10 order card and its briefing until the start button is pressed. The press
 * plays a click and turns on the player's movement, calibration and rotation components and the
 * gyroscope control on the camera pivot. It then switches this card off and restores normal time.
 */
using UnityEngine;

public class ComandaNivel10 : MonoBehaviour {
	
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
		
		GUI.Label(labelTexto, "Nivel 10:\nBodas de plata\n" + 
									"Pensabas que la curva de dificultad iba a ser justa.. Pues no.. " +
									"la vida de un camarero no es así…. Es injusta y no hay lugar para " +
									"quejas ni llantos!!Ya deberías saber de qué va la cosa. Ahora lleva esas " +
									"seis copas de champán con esa bandeja de plata a las mesas indicadas.");

		
		if(GUI.Button(botonStart,"Iniciar")){
			
			audio.PlayOneShot(audioBoton, 1);
			
			player.GetComponent<ControladorPiesAceleracion>().enabled=true; 
			player.GetComponent<CalibradoAceleromtros>().enabled=true;
			player.GetComponent<BotonRotacion>().enabled=true;
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled=true;
		
			gameObject.GetComponent<ComandaNivel10>().enabled=false;
			// Time.timeScale is one global value, so a 0 left by a pause or by another script
			// would keep physics and time-based updates frozen until this reset.
			Time.timeScale=1;
		}
	}
}
