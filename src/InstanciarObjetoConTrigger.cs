using UnityEngine;

/// <summary>
/// Spawns an object when the tray enters, then removes this trigger so it fires only once.
/// </summary>
public class InstanciarObjetoConTrigger : MonoBehaviour 
{
	public GameObject objeto; //Que objeto se va a instanciar
	public Transform posicion; // En que posición se instanciará el objeto/x, y, z, ángulos, etc
	
	void OnTriggerEnter (Collider infoTrigger)
	{
		
		
		if (infoTrigger.transform.tag == "Bandeja")
		{
		Instantiate (objeto, posicion.position, posicion.rotation);
		// Destroys the trigger's own object, so re-entering the area never spawns a duplicate.
		Destroy (gameObject);
		}
	}
}
