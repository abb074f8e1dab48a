using UnityEngine;

/// <summary>
/// Trigger on the tray. Each table tag from Mesa1 to Mesa6 removes the matching named glass and
/// decrements the counter.
/// </summary>
public class DejarVaso : MonoBehaviour 
{
	public ContadorVasos scriptContadorVasos;
	public string nombreVasoDestruir1;
	public string nombreVasoDestruir2;
	public string nombreVasoDestruir3;
	public string nombreVasoDestruir4;
	public string nombreVasoDestruir5;
	public string nombreVasoDestruir6;
	
	void OnTriggerEnter(Collider infoCollider)
	{
		// The tags are checked independently. One collider matches at most one tag, so each entry
		// decrements the counter once.
		if (infoCollider.gameObject.tag == "Mesa1")
		{
			// Find needs an exact name. If the glass is already gone, Destroy receives null and
			// the counter still drops.
			Destroy (GameObject.Find (nombreVasoDestruir1));
			// A second entry into the same table decrements again, because nothing marks the table
			// as served.
			scriptContadorVasos.vasos -= 1;
		}
		
		if (infoCollider.gameObject.tag == "Mesa2")
		{
			Destroy (GameObject.Find (nombreVasoDestruir2));
			scriptContadorVasos.vasos -= 1;
		}
		
		if (infoCollider.gameObject.tag == "Mesa3")
		{
			Destroy (GameObject.Find (nombreVasoDestruir3));
			scriptContadorVasos.vasos -= 1;
		}
		
		if (infoCollider.gameObject.tag == "Mesa4")
		{
			Destroy (GameObject.Find (nombreVasoDestruir4));
			scriptContadorVasos.vasos -= 1;
		}
		
		if (infoCollider.gameObject.tag == "Mesa5")
		{
			Destroy (GameObject.Find (nombreVasoDestruir5));
			scriptContadorVasos.vasos -= 1;
		}
		
		if (infoCollider.gameObject.tag == "Mesa6")
		{
			Destroy (GameObject.Find (nombreVasoDestruir6));
			scriptContadorVasos.vasos -= 1;
		}
	}
}
