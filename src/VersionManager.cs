/*
 * Stores an integer version in PlayerPrefs and mirrors it into the static Version field.
 */
using UnityEngine;

public class VersionManager : MonoBehaviour {
	
	public static int Version;
	
	public static void CheckVersion(){
		// Without the key, Version keeps its current value.
		if(PlayerPrefs.HasKey("Terapets2Version")){
			Version = PlayerPrefs.GetInt("Terapets2Version",0);
			Debug.Log("**************** Existe Version : "+Version);
		}
	}
	
	public static void AddVersion(int Ver){
		PlayerPrefs.SetInt("Terapets2Version",Ver);
		CheckVersion();
	}
}
