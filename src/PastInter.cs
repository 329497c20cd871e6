/*
 * Selects the exchange item named by this object's number, up to IntercambioManager.MaxTotalSelec
 * selections.
 */
using UnityEngine;

public class PastInter : MonoBehaviour {

	void OnMouseDown()
	{
		if(IntercambioManager.MaxTotalSelec>IntercambioManager.TotalSelec){
			IntercambioManager.TotalSelec++;
			IntercambioManager.Seleccion(int.Parse(transform.name));
			// The collider is disabled, so the same item cannot be selected twice.
			transform.GetComponent<BoxCollider>().enabled =false;
		}
		else{
			// A click once the limit is reached resets the count to 0 and selects nothing.
			IntercambioManager.TotalSelec =0;
		}
	}
}
