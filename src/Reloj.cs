/*
 * Runs an on-screen clock from accumulated deltaTime: minutes grow without limit, seconds and
 * hundredths each count up and wrap to zero on their own, and OnGUI prints them as minutes,
 * seconds and hundredths with tick marks.
 */
using UnityEngine;


public class Reloj : MonoBehaviour 
{
	public int minutos = 0;
	public int segundos = 0;
	public int milesima = 0;
	public float minutosDivision;
	public float segundosDivision;
	public float milemsimasDivision;
	
	public ScaledRect labeleloj;
	
	
	
	
	public GUIStyle miStyle;
	
	// Update is called once per frame
	void Update () 
	{
		
		minutosDivision += 1 * Time.deltaTime/60;
		minutos = (int)minutosDivision;
		segundos = (int)segundosDivision;
		milesima = (int)milemsimasDivision;
		
		
		
		if (milesima < 100)
		{
			// Adds 100 per second, so 0 to 99 are hundredths; the reset comes the frame after
			// reaching 100.
			milemsimasDivision += 1 * Time.deltaTime*100;
		}
		if (milesima >= 100)
		{
			milemsimasDivision = 0;
		}
		
		
		if (segundos< 60)
		{
			segundosDivision += 1 * Time.deltaTime;
		}
		
		if (segundos>=60)
		{
			segundosDivision = 0;
		}
			
	}
	
	void OnGUI()
	{
		
		GUI.Label (labeleloj, minutos +"'"+segundos  + "''" + milesima + "'''", miStyle);
	}
}
