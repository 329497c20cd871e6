/*
 * Shares to Facebook and Twitter through the Prime31 combo plugins and pays a reward when a share
 * succeeds. Inicializar sets up both plugins with the keys from Configuration, and SetListeners
 * attaches the result handlers. A Facebook success sends AddTeraCoins to BattleManagerObject. A
 * Twitter success adds Configuration.DineroPorPublicar to the player's money directly and
 * refreshes the HUD.
 */
using System.Collections.Generic;
using UnityEngine;  
using Prime31;

public class RedesSocialesManager
{
	public static void Inicializar(string TwitterApiKey, string TwitterApiSecret){
		FacebookCombo.init();
		
		TwitterCombo.init(Configuration.TwitterApiKey, Configuration.TwitterApiSecret );
	} 
	
	public static void Share(string titulo,  string subtitulo, string descripcion, string link, string imagen){
		// Prepara los datos que se van ha compartir
		Dictionary<string,object> dict = new Dictionary<string,object>();
		// The keys match Facebook's feed dialog fields: link, picture, name, caption and
		// description.
		dict.Add("link", link);
		dict.Add("picture", imagen);
		dict.Add("name", titulo);
		dict.Add("caption", subtitulo);
		dict.Add("description", descripcion);
		
		// Muestra el cuadro de dialogo de compartir en Facebook
		FacebookCombo.showFacebookShareDialog(dict);
	}
	
	public static void ShareTwitter (string titulo,  string subtitulo, string descripcion, string link, string imagen)
	{
		// The tweet text is the title, and imagen is passed as the image.
		TwitterCombo.postStatusUpdate(titulo,imagen); 
		
	}


	 
	
	//////////////////////////////// LISTENERS /////////////////////////////////////77	
	public static void SetListeners(){
		// Listen to all FacebookCombo events	
		FacebookManager.shareDialogFailedEvent += shareDialogFailedEvent;
		FacebookManager.shareDialogSucceededEvent += shareDialogSucceededEvent;
		
		TwitterManager.tweetSheetCompletedEvent += tweetSheetCompletedEvent;
		
	}
		
	// Respuestas a los eventos
	public static void shareDialogFailedEvent( P31Error error )
	{
		Debug.Log( "shareDialogFailedEvent: " + error );
	}
	
	
	public static void shareDialogSucceededEvent( Dictionary<string,object> dict )
	{
		Debug.Log("shareDialogSucceededEvent");
		Utils.logObject(dict);
		GameObject.Find("BattleManagerObject").SendMessage("AddTeraCoins",Configuration.DineroPorPublicar);
		
	}
	
	public static void tweetSheetCompletedEvent (bool didSucceed)
	{
		Debug.Log("tweetSheetCompletedEvent didSucceed: " + didSucceed);
		
		if(didSucceed){
			UsersManager.Player.dinero += Configuration.DineroPorPublicar;
			JuegoManager.ActualizarHud();
			
		}
		
	}

}
