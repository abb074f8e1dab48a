using UnityEngine;

/// <summary>
/// Loads a saved score and shows it on a 3D text mesh. The score grows by one every frame.
/// </summary>
public class GuardarDatos : MonoBehaviour 
{
	public TextMesh texto3d;
	public int puntos;
	// Use this for initialization
	void Start () 
	{

	// Without the key, puntos keeps its inspector value.
	if (PlayerPrefs.HasKey("Puntos")) 
	{
		puntos = (PlayerPrefs.GetInt ("Puntos"));
	}
		
	}
	
	// Update is called once per frame
	void Update () 
	{
	
		
		
		// Counts frames, not seconds. At 60 fps this adds 60 per second.
		puntos++;
		texto3d.text = "Puntos: " + puntos;
		
		// Escape saves before quitting. This is the only place the score is written.
		if (Input.GetKey(KeyCode.Escape))
		{
		PlayerPrefs.SetInt("Puntos", puntos);
		Application.Quit();
		}

	}
}
