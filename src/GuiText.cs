/*
 * Every frame, sets this TextMesh's text to the localized name of the current language, sets the
 * font size to Size (12) and paints its material black.
 */
using UnityEngine;

public class GuiText : MonoBehaviour
{
	private int Idioma;

	private int Size = 12;

	private void Start()
	{
	}

	private void Update()
	{
		Debug.Log("UPDATE GuiText");
		GetLenguage();
		gameObject.GetComponent<TextMesh>().fontSize = Size;
		renderer.material.color = Color.black;
	}

	private void GetLenguage()
	{
		// Idioma follows the chosen language (0 es, 1 en, 2 fr).
		Idioma = IdiomaManager.GetNumberIdioma(IdiomaManager.GetIdioma());
		// A number other than 0, 1 or 2 matches no branch, and the text stays as it was.
		if (Idioma == 0)
		{
			gameObject.GetComponent<TextMesh>().text = (string)IdiomaManager.ArrayManager["IdiomaEs"];
		}
		if (Idioma == 1)
		{
			gameObject.GetComponent<TextMesh>().text = (string)IdiomaManager.ArrayManager["IdiomaEn"];
		}
		if (Idioma == 2)
		{
			gameObject.GetComponent<TextMesh>().text = (string)IdiomaManager.ArrayManager["IdiomaFr"];
		}
	}
}
