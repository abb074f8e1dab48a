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
		// The tags are checked independently. One collider matches at most one tag, and a table
		// counts only while its glass is still there, so each table decrements the counter once.
		if (infoCollider.gameObject.tag == "Mesa1" && GameObject.Find (nombreVasoDestruir1) != null)
		{
			// Find needs an exact name.
			Destroy (GameObject.Find (nombreVasoDestruir1));
			scriptContadorVasos.vasos -= 1;
		}
		
		if (infoCollider.gameObject.tag == "Mesa2" && GameObject.Find (nombreVasoDestruir2) != null)
		{
			Destroy (GameObject.Find (nombreVasoDestruir2));
			scriptContadorVasos.vasos -= 1;
		}
		
		if (infoCollider.gameObject.tag == "Mesa3" && GameObject.Find (nombreVasoDestruir3) != null)
		{
			Destroy (GameObject.Find (nombreVasoDestruir3));
			scriptContadorVasos.vasos -= 1;
		}
		
		if (infoCollider.gameObject.tag == "Mesa4" && GameObject.Find (nombreVasoDestruir4) != null)
		{
			Destroy (GameObject.Find (nombreVasoDestruir4));
			scriptContadorVasos.vasos -= 1;
		}
		
		if (infoCollider.gameObject.tag == "Mesa5" && GameObject.Find (nombreVasoDestruir5) != null)
		{
			Destroy (GameObject.Find (nombreVasoDestruir5));
			scriptContadorVasos.vasos -= 1;
		}
		
		if (infoCollider.gameObject.tag == "Mesa6" && GameObject.Find (nombreVasoDestruir6) != null)
		{
			Destroy (GameObject.Find (nombreVasoDestruir6));
			scriptContadorVasos.vasos -= 1;
		}
	}
}
