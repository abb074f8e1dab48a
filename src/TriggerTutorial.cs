/*
 * When this collider meets a Trigger-tagged object, shows the Tutorial2 screen, turns off the
 * clock, the AdMob plugin, player movement, rotation and camera gyroscope scripts, and sets
 * timeScale to 0.
 */
using UnityEngine;

public class TriggerTutorial : MonoBehaviour 
{
	public GameObject player;
	public GameObject camaraPibote;
	
	void OnTriggerEnter (Collider InfoCollider)
	{
		if (InfoCollider.gameObject.tag == "Trigger")
		{
			GameObject.Find ("Elementos de pantalla").GetComponent<Tutorial2>().enabled=true;
			GameObject.Find ("Elementos de pantalla").GetComponent<Reloj>().enabled=false;
			GameObject.Find ("AdMobPlugin").GetComponent<AdMobPlugin>().enabled=false;
			player.GetComponent<ControladorPiesAceleracion>().enabled = false;
			player.GetComponent<BotonRotacion>().enabled = false;
			camaraPibote.GetComponent<ControladorGiroscopio>().enabled = false;
			Time.timeScale = 0;
		}
		
	}
}
