using UnityEngine;

/// <summary>
/// Countdown while the device is held level. At its end it keeps the device's resting tilt, which
/// the controls measure against, and disables itself.
/// </summary>
public class CalibradoAceleromtros : MonoBehaviour {
	
	public ScaledRect labelCuentaAtras;
	public GUIStyle miStyle;
	
	public float cuentaAtras = 3;
	
	public Vector3 inclinacionReposo;
	public bool calibrado;
	
	void Update () {
		
		cuentaAtras -= Time.deltaTime;
		
		if (cuentaAtras <= 0)
		{
			inclinacionReposo = Input.acceleration;
			calibrado = true;
			enabled = false;
		}
	}
	
	void OnGUI(){
		
		GUI.Label(labelCuentaAtras, "Calibrando... " + ((int)cuentaAtras + 1), miStyle);
	}
}
