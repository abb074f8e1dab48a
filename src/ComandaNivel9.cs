/*
 * Draws the level 9 briefing with a skinned box and label; Iniciar plays a click, switches on the
 * player and camera control scripts, turns this component off and restores normal time.
 */
using UnityEngine;

public class ComandaNivel9 : MonoBehaviour 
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
		
		GUI.Label (labelTexto, "Nivel 9:\nEl Champán me pega mal\nLleva una copa de champán a la mesa indicada. Ha! Nunca has llevado una copa de champán? Ese no es mi problema. NO TARDES! ");
		
	
		if (GUI.Button(botonStart, "Iniciar"))
		{
			audio.PlayOneShot(audioBoton, 1.0f);
			player.GetComponent<ControladorPiesAceleracion>().enabled = true;
			player.GetComponent<CalibradoAceleromtros>().enabled = true;
			player.GetComponent<BotonRotacion>().enabled = true;
			
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled = true;
			// Turning this component off removes the briefing from the next frame onward.
			GetComponent<ComandaNivel9>().enabled = false;
			Time.timeScale = 1.0f;
		}
	}
}
