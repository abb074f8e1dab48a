/*
 * Draws the level 6 briefing; pressing Iniciar plays a click, enables player movement,
 * calibration, rotation and camera gyroscope scripts, and sets timeScale to 1.
 */
using UnityEngine;

public class ComandaNivel6 : MonoBehaviour 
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
		
		GUI.Label (labelTexto, "Nivel 6:\nEntubando x 2\nAhora con dos y déjalos en las mesas señaladas! y recuerda … RAPIDO!");
		
	
		if (GUI.Button(botonStart, "Iniciar"))
		{
			audio.PlayOneShot(audioBoton, 1.0f);
			player.GetComponent<ControladorPiesAceleracion>().enabled = true;
			player.GetComponent<CalibradoAceleromtros>().enabled = true;
			player.GetComponent<BotonRotacion>().enabled = true;
			
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled = true;
			// Disabling itself stops further OnGUI calls, so the button can fire only once.
			GetComponent<ComandaNivel6>().enabled = false;
			Time.timeScale = 1.0f;
		}
	}
}
