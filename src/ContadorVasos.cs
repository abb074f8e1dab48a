/*
 * Each frame records the loaded scene index, 1 to 10, as the level reached, and once vasos, which
 * DejarVaso lowers per delivered glass, falls below one it shows the victory menu, freezes time,
 * saves the higher of the stored and current level in PlayerPrefs and turns off the player's
 * rotation button.
 */
using UnityEngine;

public class ContadorVasos : MonoBehaviour 
{
	public int vasos;
	public int numeroNivelPasado;
	
	public string nombreEscena;
	
	void Update()
	{
		// Each block only raises the value: loadedLevel 4 with numeroNivelPasado 2 gives 4, while
		// a value already at 6 stays 6.
		if (Application.loadedLevel==1)
		{
			if (numeroNivelPasado < 1)
			{
				numeroNivelPasado = 1;
			}
		}
		
		if (Application.loadedLevel==2)
		{	
			if (numeroNivelPasado < 2)
			{
				numeroNivelPasado = 2;
			}
		}
		
		if (Application.loadedLevel==3)
		{
			if (numeroNivelPasado < 3)
			{	
				numeroNivelPasado = 3;
			}
		}
		
		if (Application.loadedLevel==4)
		{
			if (numeroNivelPasado < 4)
			{	
				numeroNivelPasado = 4;
			}
		}

		if (Application.loadedLevel==5)
		{
			if (numeroNivelPasado < 5)
			{	
				numeroNivelPasado = 5;
			}
		}

		if (Application.loadedLevel==6)
		{
			if (numeroNivelPasado < 6)
			{	
				numeroNivelPasado = 6;
			}
		}
		if (Application.loadedLevel==7)
		{
			if (numeroNivelPasado < 7)
			{	
				numeroNivelPasado = 7;
			}
		}
		if (Application.loadedLevel==8)
		{
			if (numeroNivelPasado < 8)
			{	
				numeroNivelPasado = 8;
			}
		}
		if (Application.loadedLevel==9)
		{
			if (numeroNivelPasado < 9)
			{	
				numeroNivelPasado = 9;
			}
		}
		if (Application.loadedLevel==10)
		{
			if (numeroNivelPasado < 10)
			{	
				numeroNivelPasado = 10;
			}
		}	
		
		// Runs every frame while vasos stays below one, so the save and freeze repeat.
		if (vasos < 1)
		{
			
			GetComponent<MenuVictoria>().enabled =true;
			
			Time.timeScale = 0;
			
			// Stores the highest level index reached, from 1 to 10, this one or one saved before.
			if (PlayerPrefs.GetInt ("Niveles Pasados") < numeroNivelPasado)
			{
				PlayerPrefs.SetInt ("Niveles Pasados", numeroNivelPasado );
			}
			
			GameObject.Find ("Player").GetComponent<BotonRotacion>().enabled=false;
			
		}
	}
}
