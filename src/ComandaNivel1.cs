/*
 * Draws the level 1 order card every GUI pass: a box, the briefing text and a start button.
 * Pressing the button plays a click, hands control to Tutorial1 on the same object and turns this
 * component off, so the card stops drawing.
 */
using UnityEngine;

public class ComandaNivel1 : MonoBehaviour {
	
	public ScaledRect comanda;
	public ScaledRect labelTexto;
	public ScaledRect botonStart;
	
	public ScaledRect numeroMesa;
	public ScaledRect tipoMesa;
	
	public GUISkin miSkin;
	
	public AudioClip audioBoton;
	
	void OnGUI(){
		
		GUI.skin = miSkin;
		
		GUI.Box(comanda,string.Empty);	
		
		GUI.Label(labelTexto, "Nivel 1:\nEl aprendiz\n" + 
							"¿Así que tu eres el nuevo? " +
							" Veamos que tan rápido llevas ese vaso de " +
							"pinta hasta la mesa del final del pasillo. No me decepciones! ");

		
		if(GUI.Button(botonStart,"Iniciar")){
			
			audio.PlayOneShot(audioBoton, 1);
			
			// Tutorial1 must be attached to this same object, or GetComponent returns null and the
			// line throws before this card is switched off.
			gameObject.GetComponent<Tutorial1>().enabled=true;
			gameObject.GetComponent<ComandaNivel1>().enabled=false;
		}
	}
}
