/*
 * Drives the buttons of the offers alert. Each of the three link buttons lines its shadow up with
 * the button, moves the button itself to a y of 1000, and turns off the matching link of the
 * current offer. The first two then open that link's URL, and the third shows the invite alert.
 * The states are saved, and once no link of the offer is still active, the reward is granted and
 * the alert removed. The exit button only destroys the alert.
 */
using UnityEngine;

public class BotonesOferta : MonoBehaviour {

	void Start ()
	{
	
	}
	
	void OnMouseDown()
	{
		// The alert object is looked up by name on every click, so it must exist under
		// "AlertOfertas".
		GameObject Alerta = GameObject.Find("AlertOfertas");
		// OfertaActual is the index set by OfertasManager.MostrarOferta when the alert was shown.
		int Id = OfertasManager.OfertaActual;

		//Botón 1
		if(transform.name == "Btn1")
		{
			// Btn1, Btn2 and Btn3 map to link indices 0, 1 and 2 of Activas and Url.
			Vector3 Sombra = Alerta.transform.Find("AlertRect/Boton1Sombra").transform.position;
			Sombra.y = Alerta.transform.Find("AlertRect/Boton1").transform.position.y;
			Alerta.transform.Find("AlertRect/Boton1Sombra").transform.position = Sombra;
			
			Vector3 Boton = Alerta.transform.Find("AlertRect/Btn1").transform.position;
			Boton.y = 1000;
			Alerta.transform.Find("AlertRect/Btn1").transform.position = Boton;

			// Switching the link off before saving is what keeps it done on the next launch.
			OfertasManager.Ofertas[Id].Activas[0] = false;

			string Url = OfertasManager.Ofertas[Id].Url[0];

			Application.OpenURL(Url);

            OfertasManager.SaveEstados();
            OfertaCompletada(Id);
		}
		//Botón 2
		else if(transform.name == "Btn2")
		{
			Vector3 Sombra = Alerta.transform.Find("AlertRect/Boton2Sombra").transform.position;
			Sombra.y = Alerta.transform.Find("AlertRect/Boton2").transform.position.y;
			Alerta.transform.Find("AlertRect/Boton2Sombra").transform.position = Sombra;
			
			Vector3 Boton = Alerta.transform.Find("AlertRect/Btn2").transform.position;
			Boton.y = 1000;
			Alerta.transform.Find("AlertRect/Btn2").transform.position = Boton;

			OfertasManager.Ofertas[Id].Activas[1] = false;

			string Url = OfertasManager.Ofertas[Id].Url[1];

			Application.OpenURL(Url);

            OfertasManager.SaveEstados();
            OfertaCompletada(Id);
		}
		//Botón 3
		else if(transform.name == "Btn3")
		{
			Vector3 Sombra = Alerta.transform.Find("AlertRect/Boton3Sombra").transform.position;
			Sombra.y = Alerta.transform.Find("AlertRect/Boton3").transform.position.y;
			Alerta.transform.Find("AlertRect/Boton3Sombra").transform.position = Sombra;
			
			Vector3 Boton = Alerta.transform.Find("AlertRect/Btn3").transform.position;
			Boton.y = 1000;
			Alerta.transform.Find("AlertRect/Btn3").transform.position = Boton;

			OfertasManager.Ofertas[Id].Activas[2] = false;

			// The third link opens no URL; it shows the invite alert at the menu position with z
			// set to 1.
			Vector3 pos = Configuration.Menu_Position;
			pos.z = 1.0f;
			Alert.AlertFbInicio(2,pos,false,"",true);

            OfertasManager.SaveEstados();
            OfertaCompletada(Id);
		}
		//Botón Cancelar
		else if(transform.name == "BtnExit")
		{
			// Leaving changes no offer state.
			Destroy(transform.parent.gameObject);
		}
	}

    /// <summary>
    /// OfertaBloqueada returns true while any link is still active, so the reward is given only
    /// when all three are off; the alert's parent object is then destroyed.
    /// </summary>
    private void OfertaCompletada(int IdOf)
    {
        //Comprobar si ha desbloqueado oferta
        if (!OfertasManager.Ofertas[IdOf].OfertaBloqueada())
        {

            Debug.Log("DESBLOQUEADA **************************************** DESBLOQUEADA");
            Debug.Log("DESBLOQUEADA **************************************** DESBLOQUEADA");
            Debug.Log("DESBLOQUEADA **************************************** DESBLOQUEADA");

            OfertasManager.AnadeOferta(OfertasManager.Ofertas[IdOf]);
            Destroy(transform.parent.gameObject);

        }
    }
}
