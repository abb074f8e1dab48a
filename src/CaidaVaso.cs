/*
 * Reacts to this object entering triggers: a floor-tagged collider plays a fall sound, turns on
 * the dismissal menu and turns off rotation control and the clock, while a table-tagged collider
 * spawns a copy of the sound object at this position.
 */
using UnityEngine;

public class CaidaVaso : MonoBehaviour 
{
	public AudioClip audioCaidaVaso;
	public GameObject objetoSonido2;
	
	void OnTriggerEnter(Collider infotrigger)
	{
		
		if (infotrigger.transform.tag == "Suelo")
		{
			audio.PlayOneShot (audioCaidaVaso, 1.0f);
			
			GameObject.Find ("Elementos de pantalla").GetComponent<MenuDespedido>().enabled=true;
			GameObject.Find ("Player").GetComponent<BotonRotacion>().enabled=false;
			GameObject.Find ("Elementos de pantalla").GetComponent<Reloj>().enabled=false;
		}
		
		if (infotrigger.transform.tag == "MesaCollider")
		{
			// objetoSonido2 plays its own sound.
			Instantiate
				(objetoSonido2, transform.position, 
				 transform.rotation);
			
			
		}
	}
	
}
