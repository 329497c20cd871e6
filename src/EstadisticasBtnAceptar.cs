/*
 * Handles a click on either button of the prompt that Estadisticas instantiates. Accepting calls
 * PulsadoCorrectoBoton, which fires PulsadoCorrecto and blocks the id for the accepted time.
 * Closing only blocks it for the cancelled time. Both log an analytics event with an Aceptado flag
 * and destroy the prompt.
 */
using UnityEngine;
using System.Collections.Generic;
public class EstadisticasBtnAceptar : MonoBehaviour {

    public string IdUnica;
    public string Tipo;
    public string UrlWeb;
    public string Parametro1;
    public string Parametro2;
    public int TiempoBloqueoAceptado;
    public int TiempoBloqueoCancelado;
    public bool Activado;
   

	public void OnMouseDown()
	{
        // Estadisticas creates both buttons with Activado false, so clicks do nothing until
        // something sets it true.
        if (Activado)
        {
            // The branch is chosen by the GameObject's name, so renaming either child in the
            // prefab makes its clicks do nothing.
            if (transform.name == "BtnAddGame")
            {
                Debug.Log("BtnAddGame");

                Estadisticas.PulsadoCorrectoBoton(IdUnica, Tipo, UrlWeb, Parametro1, Parametro2, TiempoBloqueoAceptado);
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("IdUnica", IdUnica);
                dict.Add("UrlWeb", UrlWeb);
                dict.Add("Parametro1", Parametro1);
                dict.Add("Parametro2", Parametro2);
                dict.Add("Idioma", Application.systemLanguage.ToString());
                dict.Add("Aceptado", "Si");
                Debug.Log("ESTA" + Tipo + "PUL");
                FlurryAndroid.logEvent("ESTA" + Tipo + "PUL", dict, false);

                DeletePrefab();
            }
            else if (transform.name == "BtnClose")
            {
                // For example, a TiempoBloqueoCancelado of 3600 keeps this IdUnica in the blocked
                // list sent with requests for an hour.
                Estadisticas.Bloquea(IdUnica, TiempoBloqueoCancelado);
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("IdUnica", IdUnica);
                dict.Add("UrlWeb", UrlWeb);
                dict.Add("Parametro1", Parametro1);
                dict.Add("Parametro2", Parametro2);
                dict.Add("Idioma", Application.systemLanguage.ToString());
                dict.Add("Aceptado", "No");
                Debug.Log("ESTA" + Tipo + "PUL");
                FlurryAndroid.logEvent("ESTA" + Tipo + "PUL", dict, false);
                DeletePrefab();
            }    
        }
	}
    public void DeletePrefab()
    {
        // The prompt is found by the name Estadisticas gives it, and Find returns only one object.
        GameObject CrossPrefab = GameObject.Find("EstadisticasCross");
        if (CrossPrefab != null)
        {
            Destroy(CrossPrefab);
        }
    }
}
