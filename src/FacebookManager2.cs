using UnityEngine;
using Prime31;

/// <summary>
/// The game's wrapper of the Facebook plug-in. No login call exists in the plug-in, so no session
/// ever opens: EstaFacebookActivoAhora is false and NumeroAmigos stays 0. EstaFacebookActivo tells
/// whether the player agreed to connect (BtnFaceBook calls ConectarFacebook).
/// </summary>
public class FacebookManager2 {

	public static string url_server = Configuration.UrlServer;
	public static string url_facebook = Configuration.UrlFacebook;
	public static int NumeroAmigos = 0;
	static bool Sesion = false;
	static bool Activado = false;

	public static bool EstaFacebookActivo(){
		return Activado;
	}

	public static bool EstaFacebookActivoAhora(){
		return Sesion;
	}

	public static void ConectarFacebook(){
		Activado = true;
		FacebookCombo.init();
	}

	// The post goes out through the plug-in's share dialog; subtype1..3 and action name the story
	// ("Nuevo", "Objeto", id) and have no field there.
	public static void StreamPublish(string titulo, string imagen, string caption, string description, string subtype1, string subtype2, string subtype3, string action){
		RedesSocialesManager.Share(titulo, caption, description, url_facebook, imagen);
	}

	public static void showInviteData(string message, string title, string data, string filters, string excludeIds){
		Debug.Log("showInviteData sin sesion: " + message);
	}
}
