/*
 * Handles clicks on the rating dialog's "Si" and "No" children. "Si" opens this app's store page,
 * checking the Samsung flag first, then the Amazon flag, and otherwise using the market link. It
 * then records that the app was rated. Both buttons play the parent's ExitRate animation.
 */
using UnityEngine;

public class RateBotones : MonoBehaviour {

	public RateBotones (){
		
	}
	
	void OnMouseDown(){
		
		//Comprueba si pulsa un boton u otro
		if(transform.name == "Si")
		{
			if(Configuration.Samsung){
				Application.OpenURL("samsungapps://ProductDetail/" + Configuration.appAndroidTHISAPP);
				
			}else 
			if(Configuration.Amazon){
				Application.OpenURL("http://www.amazon.com/gp/mas/dl/android?p=" + Configuration.appAndroidTHISAPP);
			}else{
				Application.OpenURL("market://details?id=" + Configuration.appAndroidTHISAPP);
			}
			
			PlayerPrefs.SetInt("Terapets2RatedApp" , 1); //PARA QUE SOLO SE VEA UNA VEZ
			
			transform.parent.gameObject.animation.Play("ExitRate");
			
			
		}
		if(transform.name == "No")
		{
			transform.parent.gameObject.animation.Play("ExitRate");	
		}
	}
}
