/*
 * Handles clicks on the shop's menu buttons by object name. Boton1 to Boton6 open sections 0 to 5
 * of Configuration.Apartados in random order without redrawing the menu, and BotonVolver leaves
 * the shop.
 */
using UnityEngine;

public class ShopMenuButtons : MonoBehaviour {
    
	void OnMouseDown(){
		SoundsManager.PlayEffect("beepz");
		Debug.Log("ShopMenuButtons"+transform.name);
		switch(gameObject.transform.name){
			case "Boton1":
				ShopManager.PintarTienda(Configuration.Apartados[0],"Random",false);
				break;
			case "Boton2":
				ShopManager.PintarTienda(Configuration.Apartados[1],"Random",false);
				break;
			case "Boton3":
				ShopManager.PintarTienda(Configuration.Apartados[2],"Random",false);
				break;
			case "Boton4":
				ShopManager.PintarTienda(Configuration.Apartados[3],"Random",false);
				break;
			case "Boton5":
				ShopManager.PintarTienda(Configuration.Apartados[4],"Random",false);
				break;
			case "Boton6":
				ShopManager.PintarTienda(Configuration.Apartados[5],"Random",false);
				break;
            
			case "BotonVolver":
				// The destination depends on JuegoManager.Pantalla. Adventure goes to the
				// adventure zone, and battle returns to the battle view and reopens the amulet
				// choice if a capture is in progress. Anything else moves to the main menu.
				if(JuegoManager.Pantalla==Configuration.IntAventura){
					JuegoManager.Pantalla=Configuration.IntZonaAventura;
					VolverMenu.CanPush=true;
					JuegoManager.MoveCameraInmediate(Configuration.Aventura_Position);
					SoundsManager.PlayEffect("beepz");
				}else if(JuegoManager.Pantalla==Configuration.IntBatalla){
					Debug.Log("BattleManager.estado"+BattleManager.estado);
					JuegoManager.Pantalla=Configuration.IntBatalla;
					VolverMenu.CanPush=true;
					JuegoManager.MoveCameraInmediate(Configuration.Batalla_Position);
					if(BattleManager.estado=="capturando"){
						Alert.showAlertChooseCaptureAmuletos();
					}
					SoundsManager.PlayEffect("beepz");
				}else{
					JuegoManager.MoveCamera(Configuration.Menu_Position,5);
					JuegoManager.Pantalla=Configuration.IntMenu;
					SoundsManager.PlayEffect("beepz");               
				}
				
				// After the camera move, the shop list is destroyed, a CerrarTienda event is sent
				// through Estadisticas and the HUD is refreshed.
				ShopManager.EliminarObjetos();
				
				Estadisticas.Request("CerrarTienda", string.Empty);
                JuegoManager.ActualizarHud();            
				break;
				
		}
	
	}
	
	
    
}
