/*
 * Shows the level 8 briefing; the Iniciar button plays a click, enables the player's movement,
 * calibration and rotation scripts and the camera gyroscope, hides itself and sets timeScale to 1.
 */
using UnityEngine;

public class ComandaNivel8 : MonoBehaviour 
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
		// The skin is set first because GUI.skin only styles controls drawn after it in the same
		// pass.
		GUI.skin = miSkin;
		GUI.Box(comanda, string.Empty);
		
		GUI.Label (labelTexto, "Nivel 8:\nSilver drunk\nYa han llegado nuestros clientes especiales asi que coje la bandeja de plata y corre a darles sus bebidas. RAPIDITO!");
		
	
		if (GUI.Button(botonStart, "Iniciar"))
		{
			audio.PlayOneShot(audioBoton, 1.0f);
			player.GetComponent<ControladorPiesAceleracion>().enabled = true;
			player.GetComponent<CalibradoAceleromtros>().enabled = true;
			player.GetComponent<BotonRotacion>().enabled = true;
			
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled = true;
			GetComponent<ComandaNivel8>().enabled = false;
			Time.timeScale = 1.0f;
		}
	}
}
