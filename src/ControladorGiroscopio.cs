using UnityEngine;

/// <summary>
/// On the camera pivot that carries the tray. Leans the pivot with the device's tilt against its
/// resting tilt, so the tray inclines as the device does.
/// </summary>
public class ControladorGiroscopio : MonoBehaviour {
	
	public GameObject player;
	
	public float inclinacionMaxima = 90;
	
	void Update () {
		
		Vector3 reposo = player.GetComponent<CalibradoAceleromtros>().inclinacionReposo;
		
		// Dipping the far edge leans the tray forward, dipping the right edge leans it right.
		transform.localRotation = Quaternion.Euler((Input.acceleration.x - reposo.x) * inclinacionMaxima, 0,
			(Input.acceleration.y - reposo.y) * inclinacionMaxima);
	}
}
