/*
 * On Start, turns Application.platform into a readable name and stores it in the public plataforma
 * field.
 */
using UnityEngine; 

public class OnTouchDown : MonoBehaviour
{
	private Transform objecto; 
	private Transform objectC;
	private Vector3 offSet; 
	
	private Transform object2;
	private Vector3 offSet2; 
	
	public string plataforma;
	
	void Start() {
       // The checks are separate ifs, but the platform has one value, so at most one of them
       // matches. On any platform not listed, plataforma keeps whatever it held before, such as
       // its inspector value.
       if(Application.platform == RuntimePlatform.WindowsPlayer) {
            plataforma = "Windows";
        }
        if(Application.platform == RuntimePlatform.Android) {
            plataforma = "Android";
        }
        if(Application.platform == RuntimePlatform.IPhonePlayer) {
            plataforma = "IPhonePlayer";
        }
        if(Application.platform == RuntimePlatform.OSXPlayer) {
            plataforma = "OSXplayer";
        }
        if(Application.platform == RuntimePlatform.OSXWebPlayer) {
            plataforma = "OSXWeb";
        }
        if(Application.platform == RuntimePlatform.PS3) {
            plataforma = "PS3";
        }
        if(Application.platform == RuntimePlatform.WiiPlayer) {
            plataforma = "Wii";
        }
        if(Application.platform == RuntimePlatform.WindowsWebPlayer) {
            plataforma = "WindowsWeb";
        }
        if(Application.platform == RuntimePlatform.XBOX360) {
            plataforma = "XBox360";
        }
        if(Application.platform == RuntimePlatform.WindowsEditor) {
            plataforma = "WindowsEditor";
        }
        if(Application.platform == RuntimePlatform.OSXEditor) {
            plataforma = "OSXEditor";
        }
    }
}
