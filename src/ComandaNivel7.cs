/*
 * Draws the level 7 briefing box and label with the given skin; pressing Iniciar hands control to
 * the player and camera scripts, hides the briefing and resumes normal time.
 */
using UnityEngine;

public class ComandaNivel7 : MonoBehaviour 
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
		
		GUI.Label (labelTexto, "Nivel 7:\nLigeramente amaderado\nMuy bien! o eso creo… Ahora haremos un recorrido para que conozcas toda la sala pero no encuentro la maldita bandeja de plástico así que tendrás que hacerlo con la de madera. Hice planes así que apurate.");
		
	
		if (GUI.Button(botonStart, "Iniciar"))
		{
			// audio is the legacy AudioSource shortcut on this object; PlayOneShot plays the clip
			// at full volume without stopping other sounds.
			audio.PlayOneShot(audioBoton, 1.0f);
			player.GetComponent<ControladorPiesAceleracion>().enabled = true;
			player.GetComponent<CalibradoAceleromtros>().enabled = true;
			player.GetComponent<BotonRotacion>().enabled = true;
			
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled = true;
			GetComponent<ComandaNivel7>().enabled = false;
			Time.timeScale = 1.0f;
		}
	}
}
