/*
 * On mouse release, stores IdObjeto in Button.IdObject and opens the use alert; only Equipar rows
 * pass DescripcionObj, the others an empty description.
 */
using UnityEngine;
using InGameObjects;

public class PulsoObjBag : MonoBehaviour {
	public int IdObjeto;
	public string CanUse = string.Empty;
	public string DescripcionObj = string.Empty;

	void OnMouseUp(){
		Button.IdObject = IdObjeto;
		if(CanUse == "OutGame"){
            Alert.showAlertUsar(string.Empty, IdObjeto, CanUse);
		}else if(CanUse == "Equipar"){
            Alert.showAlertUsar(DescripcionObj, IdObjeto, CanUse);
		}else{
            Alert.showAlertUsar(string.Empty, IdObjeto, CanUse);
		}
	}
}
