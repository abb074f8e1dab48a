/*
 * On meeting a Trigger-tagged collider, turns on the Tutorial3 screen and turns off player
 * movement, rotation, gyroscope, clock and ad scripts.
 */
using UnityEngine;

public class TriggerTutorial2 : MonoBehaviour 
{
	public GameObject player;
	public GameObject camaraPibote;
	
	void OnTriggerEnter (Collider InfoCollider)
	{
		if (InfoCollider.gameObject.tag == "Trigger")
		{
			GameObject.Find ("Elementos de pantalla").GetComponent<Tutorial3>().enabled=true;
			
			player.GetComponent<ControladorPiesAceleracion>().enabled = false;
			player.GetComponent<BotonRotacion>().enabled = false;
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled = false;
			GameObject.Find ("Elementos de pantalla").GetComponent<Reloj>().enabled=false;
			GameObject.Find ("AdMobPlugin").GetComponent<AdMobPlugin>().enabled=false;
			
			// Halts deltaTime-driven updates such as Reloj, while OnGUI keeps drawing.
			Time.timeScale = 0;
		}
		
	}
}
