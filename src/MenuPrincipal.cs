/*
 * Shows the title box with two buttons. The unlabeled one plays a click and swaps this menu for
 * MenuNiveles on the same object. The other, drawn with miStyle, opens an external web page.
 */
using UnityEngine;

public class MenuPrincipal : MonoBehaviour {
	
	public ScaledRect caja;
	public ScaledRect boton;
	public ScaledRect botonUrl;
	public GUISkin miSkin;
	
	public AudioClip audioBoton;
	
	public GUIStyle miStyle;
	void OnGUI(){
		
		GUI.skin = miSkin;
		
		GUI.Box(caja,"Waiter Simulator");
		
		if(GUI.Button(boton,string.Empty)){
			//Reproducir audio boton
			audio.PlayOneShot(audioBoton, 1);
			
			//Habilitar MenuNiveles y deshabilitar MenuPrincipal
			gameObject.GetComponent<MenuNiveles>().enabled=true;
			// Disabling this component stops its OnGUI, so the title screen is no longer drawn
			// once the level menu takes over.
			gameObject.GetComponent<MenuPrincipal>().enabled=false;		
		}
		
		//Invisible Url facebook
		if(GUI.Button(botonUrl, string.Empty, miStyle)){		
			Application.OpenURL("https://www.facebook.com/examplegamestudio");
		}
	}
}
