/*
 * Shows the level 4 briefing: each OnGUI pass draws a skinned box and text, and pressing Iniciar
 * plays a click, turns on the player's movement, calibration and rotation scripts and the camera
 * gyroscope script, then hides itself.
 */
using UnityEngine;

public class ComandaNivel4 : MonoBehaviour 
{
	public ScaledRect comanda;
	public ScaledRect labelTexto;
	public ScaledRect botonStart;
	public ScaledRect numeroMesa;
	public ScaledRect tipoMesa;
	
	public GUISkin miSkin;
	
	public GameObject player;
	public GameObject camaraPibote;
	
	public AudioClip audioBoton;

	void OnGUI ()
	{
		GUI.skin = miSkin;
		GUI.Box(comanda, string.Empty);
		
		GUI.Label (labelTexto, "Nivel 4:\nEn bandeja de plata\nAquí tenemos clientes importantes y no queremos que un novato como tu ahuyente a nuestra clientela más preciada. Por eso ahora practicaremos con una bandeja de plata. Ya sabes el recorrido asi que  anda rápido que no tengo todo el día.");
		
	
		if (GUI.Button(botonStart, "Iniciar"))
		{
			audio.PlayOneShot(audioBoton, 1.0f);
			player.GetComponent<ControladorPiesAceleracion>().enabled = true;
			player.GetComponent<CalibradoAceleromtros>().enabled = true;
			player.GetComponent<BotonRotacion>().enabled = true;
			
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled = true;
			GetComponent<ComandaNivel4>().enabled = false;
			// Sets normal game speed, undoing a timeScale of 0 such as the one the tutorial
			// triggers set.
			Time.timeScale = 1.0f;
		}
	}
}
