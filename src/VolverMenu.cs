/*
 * Acts on a click according to the clicked object's own name. IrAlMenu and IrAlTienda act only
 * while the static CanPush is true; the others act at once, ranging from the coins alert and
 * screen switches to quitting or opening the market for AventuraManager.ZonaActual. An unlisted
 * name does nothing.
 */
using UnityEngine;

public class VolverMenu : MonoBehaviour {
	
	public static bool CanPush = false;

	void OnMouseDown () {
		Debug.Log ("COLVERMENU" + this.transform.name);
		
		if (this.transform.name == "IrAlMenu") {
			if (CanPush) {
				SoundsManager.PlaySound ("Fxmp3/TerapetsSongIntro");
				JuegoManager.Pantalla = Configuration.IntMenu;
				JuegoManager.MoveCamera (Configuration.Menu_Position, 5);
			}
		} else if (this.transform.name == "IrAObtenerTeracoins") {
			Alert.showAlertObtenerTeraCoins ();
		} else if (this.transform.name == "IrAlTienda") {
			if (CanPush) {
				JuegoManager.Pantalla = Configuration.IntAventura;
			}
		} else if (this.transform.name == "IrAlTienda2") {
			JuegoManager.Pantalla = Configuration.IntBatalla;
		} else if (this.transform.name == "IrAlCerrar") {
			Application.Quit ();
		} else if (this.transform.name == "IrAlMercado") {
			MercadoManager.IniciaMercado(AventuraManager.ZonaActual);
		}
	}
	
}
