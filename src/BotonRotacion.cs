using UnityEngine;

/// <summary>
/// While the bottom-right button is held (rotation mode), tilting the device sideways turns the
/// waiter that way.
/// </summary>
public class BotonRotacion : MonoBehaviour {
	
	public ScaledRect botonRotacion;
	public GUIStyle miStyle;
	
	public float velocidadGiro = 90;
	
	bool rotando;
	
	void Update () {
		
		if (rotando)
		{
			// Lying flat in landscape, acceleration.y falls as the right edge of the device dips.
			float inclinacion = GetComponent<CalibradoAceleromtros>().inclinacionReposo.y - Input.acceleration.y;
			transform.Rotate(0, inclinacion * velocidadGiro * Time.deltaTime, 0);
		}
	}
	
	//Boton Rotacion
	void OnGUI(){
		
		rotando = GUI.RepeatButton(botonRotacion, string.Empty, miStyle);
	}
}
