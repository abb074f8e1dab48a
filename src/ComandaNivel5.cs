/*
 * Draws the level 5 briefing box and text; the Iniciar button plays a click, enables the player's
 * control scripts and the camera gyroscope, disables this component and sets time to normal speed.
 */
using UnityEngine;

public class ComandaNivel5 : MonoBehaviour 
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
		// The ScaledRect fields turn into screen Rects by implicit conversion, their values read
		// as percentages of the current screen width and height.
		GUI.Box(comanda, string.Empty);
		
		GUI.Label (labelTexto, "Nivel 5:\nEntubando\n¡No se te da mal! pero hasta ahora llevas un vaso de pinta cosa que cambiaremos. Veamos como te desenvuelves con un vaso de tubo. Llevalo hasta la mesa del final del pasillo pegada a la columna. Y recuerda que es para hoy!");
		
	
		if (GUI.Button(botonStart, "Iniciar"))
		{
			audio.PlayOneShot(audioBoton, 1.0f);
			player.GetComponent<ControladorPiesAceleracion>().enabled = true;
			player.GetComponent<CalibradoAceleromtros>().enabled = true;
			player.GetComponent<BotonRotacion>().enabled = true;
			
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled = true;
			GetComponent<ComandaNivel5>().enabled = false;
			Time.timeScale = 1.0f;
		}
	}
}
