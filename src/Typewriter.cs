using UnityEngine;

/// <summary>
/// Types the text of its object's TextMesh a few letters per frame. Write takes the text the
/// TextMesh holds (when it was emptied first, the last text written) and starts from an empty line.
/// </summary>
public class Typewriter : MonoBehaviour {

	public string Texto = string.Empty;
	public float LetrasPorSegundo = 30f;
	public bool EstaEscribiendo = false;
	float Escritas = 0;

	public void Write(){
		TextMesh Mesh = GetComponent<TextMesh>();
		if(Mesh.text != string.Empty){
			Texto = Mesh.text;
		}
		Mesh.text = string.Empty;
		Escritas = 0;
		EstaEscribiendo = true;
	}

	// Leaves the text as far as it was typed.
	public void Stop(){
		EstaEscribiendo = false;
	}

	void Update(){
		if(EstaEscribiendo){
			Escritas += LetrasPorSegundo * Time.deltaTime;
			int Letras = System.Math.Min((int)Escritas, Texto.Length);
			GetComponent<TextMesh>().text = Texto.Substring(0, Letras);
			if(Letras == Texto.Length){
				EstaEscribiendo = false;
			}
		}
	}
}
