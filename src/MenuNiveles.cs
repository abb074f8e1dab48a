/*
 * Draws the level select screen as a box with one button for each of the ten levels. Level 1 is
 * always playable. Level n, for n from 2 to 10, becomes playable only once the saved "Niveles
 * Pasados" count is at least n−1; until then a grey button with a zero time is drawn in its place.
 * Playable buttons show the time stored for their level, and clicking one loads the scene named
 * "Escena n".
 */
using UnityEngine;

public class MenuNiveles : MonoBehaviour {
	
	public ScaledRect caja;
	
	public ScaledRect botonN1;
	public ScaledRect botonN2;
	public ScaledRect botonN3;
	public ScaledRect botonN4;
	public ScaledRect botonN5;
	public ScaledRect botonN6;
	public ScaledRect botonN7;
	public ScaledRect botonN8;
	public ScaledRect botonN9;
	public ScaledRect botonN10;
	
	public GUISkin miSkin;
	
	public float tiempo;
	
	/// <summary>
	/// Style for unlocked level buttons. It is passed explicitly, so it replaces the skin's button
	/// style for those buttons.
	/// </summary>
	public GUIStyle negro;
	/// <summary>
	/// Style for locked level buttons, so they look different from the playable ones.
	/// </summary>
	public GUIStyle gris;
	
	
	
	/// <summary>
	/// Runs on every GUI event, so PlayerPrefs is read afresh each time and newly saved times or
	/// unlocks appear without reloading the menu.
	/// </summary>
	void OnGUI(){
		GUI.skin=miSkin;
		
		//Caja
		GUI.Box(caja,string.Empty);
		
		//Botones de niveles
		
		if(GUI.Button(botonN1, "Nivel 1:\n(El aprendiz).................................................." + 
		PlayerPrefs.GetInt("MinutosN1") + "'" + 
		PlayerPrefs.GetInt("SegundosN1") + "''" + 
		PlayerPrefs.GetInt("MilesimasN1") + "'''" , negro)){
			
			// Reached only on a click. The label above joins the stored minutes, seconds and
			// thousandths with one, two and three apostrophes. For example, stored values 1, 5 and
			// 230 display as 1'5''230'''. Keys never saved read as 0, so an unplayed level shows
			// 0'0''0'''.
			Application.LoadLevel("Escena 1");
			
		}		
		
		//Comprobación del nivel desbloqueado o bloqueado
		// Nivel 2
		if(PlayerPrefs.GetInt("Niveles Pasados")>=1){
			// Level 2 unlocks once Niveles Pasados is at least 1, and each later level's threshold
			// is one less than its number. For example, a stored count of 3 makes levels 2 to 4
			// clickable and leaves levels 5 to 10 grey.
			if(GUI.Button(botonN2, "Nivel 2:\n(Un, dos, tres, cuatro y giro)......................" + 
			PlayerPrefs.GetInt("MinutosN2") + "'" + 
			PlayerPrefs.GetInt("SegundosN2") + "''" + 
			PlayerPrefs.GetInt("MilesimasN2") + "'''" ,negro)){
				
				// LoadLevel finds the scene by this exact name, so it must match a scene included
				// in the build.
				Application.LoadLevel("Escena 2");
				
			}
		}else {
	 		// A locked level is still drawn as a button so the layout stays the same, but its
	 		// click result is ignored and it shows a fixed zero time instead of a PlayerPrefs
	 		// value.
	 		GUI.Button(botonN2, "Nivel 2:\n(Un, dos, tres, cuatro y giro)......................0'0''0'''",gris);
		}
		// Nivel 3
		if(PlayerPrefs.GetInt("Niveles Pasados")>=2){	
			if(GUI.Button(botonN3, "Nivel 3:\n(Buena madera, buen camarero espera).." + 
			PlayerPrefs.GetInt("MinutosN3") + "'" + 
			PlayerPrefs.GetInt("SegundosN3") + "''" + 
			PlayerPrefs.GetInt("MilesimasN3") + "'''",negro)){
				
				Application.LoadLevel("Escena 3");
		
			}
		}else{
			GUI.Button(botonN3, "Nivel 3:\n(Buena madera, buen camarero espera)..0'0''0'''",gris);
		}
		// Nivel 4
		if(PlayerPrefs.GetInt("Niveles Pasados")>=3){	
			if(GUI.Button(botonN4, "Nivel 4:\n(En bandeja de plata)...................................." + 
			PlayerPrefs.GetInt("MinutosN4") + "'" + 
			PlayerPrefs.GetInt("SegundosN4") + "''" + 
			PlayerPrefs.GetInt("MilesimasN4") + "'''",negro)){
				
				Application.LoadLevel("Escena 4");
		
			}
		}else{
			GUI.Button(botonN4, "Nivel 4:\n(En bandeja de plata)....................................0'0''0'''",gris);
		}
		// Nivel 5
		if(PlayerPrefs.GetInt("Niveles Pasados")>=4){	
			if(GUI.Button(botonN5, "Nivel 5:\n(Entubando)..................................................." + 
			PlayerPrefs.GetInt("MinutosN5") + "'" + 
			PlayerPrefs.GetInt("SegundosN5") + "''" + 
			PlayerPrefs.GetInt("MilesimasN5") + "'''",negro)){
				
				Application.LoadLevel("Escena 5");
		
			}
		}else{
			GUI.Button(botonN5, "Nivel 5:\n(Entubando)...................................................0'0''0'''",gris);
		}
		// Nivel 6
		if(PlayerPrefs.GetInt("Niveles Pasados")>=5){	
			if(GUI.Button(botonN6, "Nivel 6:\n(Entubando x 2)..............................................." + 
			PlayerPrefs.GetInt("MinutosN6") + "'" + 
			PlayerPrefs.GetInt("SegundosN6") + "''" + 
			PlayerPrefs.GetInt("MilesimasN6") + "'''",negro)){
				
				Application.LoadLevel("Escena 6");
		
			}
		}else{
			GUI.Button(botonN6, "Nivel 6:\n(Entubando x 2)...............................................0'0''0'''",gris);
		}
		// Nivel 7
		if(PlayerPrefs.GetInt("Niveles Pasados")>=6){	
			if(GUI.Button(botonN7, "Nivel 7:\n(Ligeramente amaderado)............................." + 
			PlayerPrefs.GetInt("MinutosN7") + "'" + 
			PlayerPrefs.GetInt("SegundosN7") + "''" + 
			PlayerPrefs.GetInt("MilesimasN7") + "'''",negro)){
				
				Application.LoadLevel("Escena 7");
		
			}
		}else{
			GUI.Button(botonN7, "Nivel 7:\n(Ligeramente amaderado).............................0'0''0'''", gris);
		}
		// Nivel 8
		if(PlayerPrefs.GetInt("Niveles Pasados")>=7){	
			if(GUI.Button(botonN8, "Nivel 8:\n(Silver drunk)...................................................." + 
			PlayerPrefs.GetInt("MinutosN8") + "'" + 
			PlayerPrefs.GetInt("SegundosN8") + "''" + 
			PlayerPrefs.GetInt("MilesimasN8") + "'''" ,negro)){
				
				Application.LoadLevel("Escena 8");
		
			}
		}else{
			GUI.Button(botonN8, "Nivel 8:\n(Silver drunk)....................................................0'0''0'''", gris);
		}
		// Nivel 9
		if(PlayerPrefs.GetInt("Niveles Pasados")>=8){	
			if(GUI.Button(botonN9, "Nivel 9:\n(El Champán me pega mal).........................." + 
			PlayerPrefs.GetInt("MinutosN9") + "'" + 
			PlayerPrefs.GetInt("SegundosN9") + "''" + 
			PlayerPrefs.GetInt("MilesimasN9") + "'''",negro)){
				
				Application.LoadLevel("Escena 9");
		
			}
		}else{
			GUI.Button(botonN9, "Nivel 9:\n(El Champán me pega mal)..........................0'0''0'''",gris);
		}
		// Nivel 10
		if(PlayerPrefs.GetInt("Niveles Pasados")>=9){
			// Level 10 follows the same rule with threshold 9, so all ten levels are open once the
			// count reaches 9 or more.
			if(GUI.Button(botonN10, "Nivel 10:\n(Bodas de plata)................................................" + 
			PlayerPrefs.GetInt("MinutosN10") + "'" + 
			PlayerPrefs.GetInt("SegundosN10") + "''" + 
			PlayerPrefs.GetInt("MilesimasN10") + "'''",negro)){
				
				Application.LoadLevel("Escena 10");
			
			}
		}else{
			// Clicking this grey button does nothing, as with every other locked level.
			GUI.Button(botonN10, "Nivel 10:\n(Bodas de plata)................................................0'0''0'''", gris);
		}
	}
}
