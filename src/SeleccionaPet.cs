/*
 * Opens a confirmation alert when one of three starter pet objects is clicked. It stores the
 * clicked object's name in AceptarPet.Setpet and instantiates the alert prefab at the story
 * position with z set to 8. It then fills in that pet's texture and the localized texts keyed
 * Cancelar, Aceptar and SeguroSeleccionarPet, and plays the alert's entry animation.
 */
using UnityEngine;

public class SeleccionaPet : MonoBehaviour {
	/// <summary>
	/// Shared by every instance, so only one alert opens at a time. A destroyed Unity object
	/// compares equal to null, so destroying the alert lets a later click open another.
	/// </summary>
	public static GameObject AlertaCV = null;

	void OnMouseDown()
    {
		Vector3 Vector = Configuration.Historia_Position;
            Vector.z = 8f;
    	// While an alert exists, clicks do nothing; objects named other than SelPet1 to SelPet3
    	// also do nothing.
    	if(AlertaCV == null)
    	{
    		if(transform.name == "SelPet1"){
                AceptarPet.Setpet = "SelPet1";
                AlertaCV = (GameObject)Instantiate(Resources.Load("Alertas/AlertasSeguroSelPet"), Vector, Quaternion.Euler(0f, 0f, 0f ));
                // The branches differ only in the stored name and the pet texture: SelPet1 uses
                // Pets/17, SelPet2 uses Pets/20 and SelPet3 uses Pets/35.
                AlertaCV.transform.Find("AlertRect/PetElegido").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/17");
                AlertaCV.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
                AlertaCV.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
                AlertaCV.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SeguroSeleccionarPet",15);
        		AlertaCV.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
            }else if(transform.name == "SelPet2"){
                 AceptarPet.Setpet = "SelPet2";
                 AlertaCV = (GameObject)Instantiate(Resources.Load("Alertas/AlertasSeguroSelPet"), Vector, Quaternion.Euler(0f, 0f, 0f ));
                 AlertaCV.transform.Find("AlertRect/PetElegido").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/20");
                 AlertaCV.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
                 AlertaCV.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
                 AlertaCV.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SeguroSeleccionarPet",15);
        		 AlertaCV.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
            }else if(transform.name == "SelPet3"){
                 AceptarPet.Setpet = "SelPet3";
                 AlertaCV = (GameObject)Instantiate(Resources.Load("Alertas/AlertasSeguroSelPet"), Vector, Quaternion.Euler(0f, 0f, 0f ));
                 AlertaCV.transform.Find("AlertRect/PetElegido").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/35");
                 AlertaCV.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
                 AlertaCV.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
                 AlertaCV.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SeguroSeleccionarPet",15);
        		 AlertaCV.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
            }
    	}
	}
}
