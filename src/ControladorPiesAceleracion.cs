using UnityEngine;

/// <summary>
/// Walks the waiter forward while the device tilts forward past its resting tilt, faster the more
/// it tilts. Holding the bottom-left button (stabilised mode) stops walking, so the tilt only
/// steadies the tray.
/// </summary>
public class ControladorPiesAceleracion : MonoBehaviour {
	
	public ScaledRect botonEstabilizar;
	public GUIStyle miStyle;
	
	public float velocidad = 5;
	
	bool estabilizado;
	
	void Update () {
		
		CalibradoAceleromtros calibrado = GetComponent<CalibradoAceleromtros>();
		
		// Lying flat in landscape, acceleration.x grows as the far edge of the device dips.
		float inclinacion = Input.acceleration.x - calibrado.inclinacionReposo.x;
		
		if (calibrado.calibrado && !estabilizado && inclinacion > 0)
		{
			transform.position += transform.forward * (inclinacion * velocidad * Time.deltaTime);
		}
	}
	
	//Boton Estabilizar
	void OnGUI(){
		
		estabilizado = GUI.RepeatButton(botonEstabilizar, string.Empty, miStyle);
	}
}
