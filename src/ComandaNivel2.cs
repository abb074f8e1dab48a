/*
 * Shows the level 2 order card until the start button is pressed. The press enables the player's
 * movement, calibration and rotation components, the camera gyroscope control and the component on
 * the object named AdMobPlugin. It then hides this card and sets time back to normal speed.
 */
using UnityEngine;

public class ComandaNivel2 : MonoBehaviour {
	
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
		
		GUI.Label(labelTexto, "Nivel 2:\nUn, dos, tres, cuatro y giro \n" +
									"¡Ahora quiero que bailes para " + 
									"mi! Ve hasta el final del pasillo y luego gira para dejar " + 
									"el vaso en la mesa señalada."
									);

		
		if(GUI.Button(botonStart,"Iniciar")){
			
			audio.PlayOneShot(audioBoton, 1);
			
			player.GetComponent<ControladorPiesAceleracion>().enabled=true; 
			player.GetComponent<CalibradoAceleromtros>().enabled=true;
			player.GetComponent<BotonRotacion>().enabled=true;
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled=true;
			
			// The scene must contain an object named exactly AdMobPlugin that carries that
			// component; otherwise the lookup throws and the card is never switched off.
			GameObject.Find("AdMobPlugin").GetComponent<AdMobPlugin>().enabled=true;
		
			gameObject.GetComponent<ComandaNivel2>().enabled=false;
			Time.timeScale=1;
		}
	}
}
