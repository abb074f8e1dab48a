using UnityEngine;

/// <summary>
/// "Fired" screen, enabled by CaidaVaso when a glass hits the floor. Its buttons work like
/// MenuPausa1's.
/// </summary>
public class MenuDespedido : MonoBehaviour {
	
	public ScaledRect caja;
	public ScaledRect labelDespedido;
	public ScaledRect botonReintentar;
	public ScaledRect botonSeleccionNivel;
	
	public GUISkin miSkin;
	
	public string nombreNivel;
	
	public AudioClip audioBoton;
	
	void OnGUI(){
		
		GUI.skin = miSkin;
		
		GUI.Box(caja,string.Empty);
		
		GUI.Label(labelDespedido, "¡Se te ha caído el vaso!\nEstás despedido.");
		
		if(GUI.Button(botonReintentar, "Reintentar ")){
			audio.PlayOneShot(audioBoton, 1);
			Application.LoadLevel(nombreNivel);
			Time.timeScale=1;
		}
		
		if(GUI.Button(botonSeleccionNivel, "Niveles")){
			audio.PlayOneShot(audioBoton, 1);
			Application.LoadLevel("Menu Niveles");
			Time.timeScale=1;
		}
	}
}
