/*
 * Passes grass move, stop and remove requests on to MovHierb only when JuegoManager.Calidad is 3
 * or higher; lower settings do nothing.
 */
using UnityEngine;

public class Hierbas : MonoBehaviour {
	
	public static void MueveHierbas(int x, int y, Vector3 Person){
		if(JuegoManager.Calidad >= 3){
			MovHierb.Mover(x , y);
		}
		}
	public static void ParaHierbas(){
		if(JuegoManager.Calidad >= 3){
			MovHierb.Parar();
		}
		
	}
	public static void QuitarHierbas(){
		if(JuegoManager.Calidad >= 3){
			MovHierb.Quitar();
		}
		
	}
}
