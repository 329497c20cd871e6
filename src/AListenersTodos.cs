using UnityEngine;
using System.Collections.Generic;

public class AListenersTodos : MonoBehaviour {


	
	public static string IdFlurryAndroid = "YOUR_FLURRY_API_KEY";

	void OnEnable(){
#if UNITY_ANDROID
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent; 
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent; 
		GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent; 
		GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent; 
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += purchaseCompleteAwaitingVerificationEvent; 
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent; 
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;

		TapjoyAndroidManager.getUpdatePointsEvent += getUpdatePointsEvent; 
#endif
		
		#if UNITY_ANDROID && AMAZON
		AmazonIAPManager.purchaseFailedEvent += purchaseFailedEventAmazon;
		AmazonIAPManager.purchaseSuccessfulEvent += purchaseSuccessfulEventAmazon;
		#endif
		#if SAMSUNG
		SamsungIAPAgent.OnPurchaseCompleted += SamsungOnPurchaseCompleted;
		SamsungIAPAgent.OnPurchaseFailed += SamsungOnPurchaseFailed;
		SamsungIAPAgent.OnPurchaseCancelled += SamsungOnPurchaseCancelled;
		SamsungIAPAgent.OnPurchaseCancelledByStore += SamsungOnPurchaseCancelledByStore;
		#endif



		Estadisticas.PulsadoCorrecto +=PulsadoCorrecto;

	}

	void OnDisable(){
#if UNITY_ANDROID
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent; 
		GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent; 
		GoogleIABManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent; 
		GoogleIABManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent; 
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent -= purchaseCompleteAwaitingVerificationEvent; 
		GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent; 
		GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;


		TapjoyAndroidManager.getUpdatePointsEvent -= getUpdatePointsEvent; 
#endif
		
		#if UNITY_ANDROID && AMAZON
		AmazonIAPManager.purchaseFailedEvent -= purchaseFailedEventAmazon;
		AmazonIAPManager.purchaseSuccessfulEvent -= purchaseSuccessfulEventAmazon;
		#endif

		#if SAMSUNG
		SamsungIAPAgent.OnPurchaseCompleted -= SamsungOnPurchaseCompleted;
		SamsungIAPAgent.OnPurchaseFailed -= SamsungOnPurchaseFailed;
		SamsungIAPAgent.OnPurchaseCancelled -= SamsungOnPurchaseCancelled;
		SamsungIAPAgent.OnPurchaseCancelledByStore -= SamsungOnPurchaseCancelledByStore;
		#endif

		Estadisticas.PulsadoCorrecto -=PulsadoCorrecto;
	}


	public  void OnApplicationPause( bool pause )  { 
#if UNITY_ANDROID
		TapjoyAndroid.getTapPoints();
#endif

		
		if(pause)
		{
			FlurryAndroid.onStartSession( IdFlurryAndroid, false, false);
		}  
		else
		{ 
			FlurryAndroid.onEndSession(); 
		}
	}




	public void OnApplicationQuit() { 
		
		Debug.Log("===============>OnApplicationQuit");	
		
		FlurryAndroid.onEndSession();
	}

	void OnApplicationFocus() { 
		
	}


	void purchaseSucceededEvent( GooglePurchase purchase )
	{
		Debug.Log( "purchaseSucceededEvent: " +  purchase );						
		GoogleIAB.consumeProduct( purchase.productId );
		
		
		
		PlayerPrefs.SetString("UltimaCompra",purchase.productId);	
	}


	void purchaseFailedEvent( string error )
	{
		Debug.Log( "purchaseFailedEvent: " + error );

		GameObject.Find("BattleManagerObject").SendMessage("PurchaseCancel",error);
		PlayerPrefs.DeleteKey("UltimaCompra");
	}



	void consumePurchaseSucceededEvent( GooglePurchase purchase )
	{

		string productId=PlayerPrefs.GetString("UltimaCompra");
		Debug.Log( "consumePurchaseSucceededEvent " + productId );

		GameObject.Find("BattleManagerObject").SendMessage("PurchaseSucc",productId);
	}


	void consumePurchaseFailedEvent( string error )
	{
		string productId=PlayerPrefs.GetString("UltimaCompra");

		Debug.Log( "consumePurchaseFailedEvent: " + productId );
	}


	void purchaseCompleteAwaitingVerificationEvent( string purchaseData, string signature )
	{
		Debug.Log( "purchaseCompleteAwaitingVerificationEvent. purchaseData: " + purchaseData + ", signature: " + signature );
	}


	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
	{		
		Debug.Log( "queryInventorySucceededEvent" );
		
		
		for(int i=0;i<purchases.Count;i++){

			GoogleIAB.consumeProduct( purchases[i].productId );
			
		}
		
		
		Prime31.Utils.logObject( purchases );
		Prime31.Utils.logObject( skus );
	}


	void queryInventoryFailedEvent( string error )
	{
		Debug.Log( "queryInventoryFailedEvent: " + error );
	}



	//AMAZON
	void purchaseSuccessfulEventAmazon( AmazonReceipt receipt ){
		
		Debug.Log( "purchaseSuccessfulEvent: " +  receipt );
		GameObject.Find("BattleManagerObject").SendMessage("PurchaseSucc",receipt.sku);	
		
	}

	
	
	void purchaseFailedEventAmazon( string reason ){
		Debug.Log( "purchaseFailedEvent: " + reason );
		GameObject.Find("BattleManagerObject").SendMessage("PurchaseCancel",reason);
		
	}


	void SamsungOnPurchaseCompleted(SamsungIAPReceipt receipt)
	{
		Debug.Log( "SamsungOnPurchaseCompleted: " +  receipt );
		GameObject.Find("BattleManagerObject").SendMessage("PurchaseSucc",receipt.sku);	
		

		
	}
		
		
	
	void SamsungOnPurchaseFailed(string sku,string err)
	{
		Debug.Log( "SamsungOnPurchaseFailed: " + err);
		GameObject.Find("BattleManagerObject").SendMessage("PurchaseCancel",err);
	}
	void SamsungOnPurchaseCancelled(string sku)
	{
		Debug.Log( "SamsungOnPurchaseCancelled: " + sku);
		GameObject.Find("BattleManagerObject").SendMessage("PurchaseCancel",sku);
	}
	void SamsungOnPurchaseCancelledByStore(string sku)
	{
		Debug.Log( "SamsungOnPurchaseCancelled: " + sku);
		GameObject.Find("BattleManagerObject").SendMessage("PurchaseCancel",sku);
	}

	////TAPJOY

		void getUpdatePointsEvent(int points){
		Debug.Log( "getUpdatePointsEvent: " + points);
		GameObject.Find("BattleManagerObject").SendMessage("PurchaseSuccTapJoy",points);

	}


	void PulsadoCorrecto( string Tipo,string UrlWeb,string Tipo2,string Parametro){

		Debug.Log ("PulsadoCorrecto "+Tipo);

		if(Tipo=="CROSS PROMOTION"){
			Application.OpenURL(UrlWeb);
		}else if(Tipo=="GIFT ENGAGEMENT" || Tipo=="GIFT URL"){
			
			Debug.Log ("GIFT ENGAGEMENT "+Tipo2);

			if(Tipo2=="Pet"){
				
				Debug.Log ("PET AÑADIDO "+Parametro);
				GameObject.Find("BattleManagerObject").SendMessage("addPet",int.Parse(Parametro));
				
				
			}else if(Tipo2=="Item"){
				Debug.Log ("ITEM AÑADIDO "+Parametro);
				GameObject.Find("BattleManagerObject").SendMessage("addItem",int.Parse(Parametro));
			}else if(Tipo2=="GoTomap"){
				PlayerPrefs.SetInt("Terapets2MapaActual",int.Parse(Parametro));
				PlayerPrefs.SetInt("Terapets2CeldaX",Random.Range(1,15));
				PlayerPrefs.SetInt("Terapets2CeldaY",Random.Range(1,15));
				
				
				GameObject.Find("BattleManagerObject").SendMessage("showSimpleAlert","SWITCH TO MAP "+Parametro);
			}else if(Tipo2=="Diamantes"){
				
				
				GameObject.Find("BattleManagerObject").SendMessage("AddDiamonds",int.Parse(Parametro));
				
			}else if(Tipo2=="Dinero"){
				
				
				GameObject.Find("BattleManagerObject").SendMessage("AddTeraCoins",int.Parse(Parametro));
				
			}


			if(Tipo=="GIFT URL"){
				Application.OpenURL(UrlWeb);
			}
		}else if( Tipo=="PRICEDROP DIAMONDS" ){

			if(Configuration.Amazon){

				AmazonIAP.initiatePurchaseRequest(UrlWeb);
				
			}else if(Configuration.Samsung){
				
				SamsungIAP.Instance().Purchase(UrlWeb);	
				
			}else{
				GoogleIAB.purchaseProduct(UrlWeb);
			}
				
			

			
		}else if(Tipo=="ANUNCIO"){
			
		}else if(Tipo=="MAIL GIFT"){

			string AppAndroid="https://market.android.com/details?id="+Configuration.appAndroidTHISAPP;
			string AppIOS="http://itunes.apple.com/app/adventure-terapets-crazy-scientist/id"+Configuration.appItunesTHISAPP+"?mt=8";
			
			string subj=WWW.EscapeURL("NEW MONSTERS GAME").Replace("+","%20");
			string body=WWW.EscapeURL(("<img src=\"http://www.studio.example/imagesiphone/2Terapets3.png\"> <img src=\"http://www.studio.example/imagesiphone/2Terapets4.png\">"+
			                          "<br/>- Continuation of Terapets, one of the world s Top 10 Role-playing Games. "+
			                          "<br/> - 305 MUSICAL PETS, 289 TYPES,EXPLORATION,DUNGEONS,EVOLUTIONS,FIGHTS,OBJECTS,PROFOUND STORY,STRATEGY AND ALSO MULTIPLAYER MODE. "+
			                          "<br/> - Hundreds of Hours of Fun and Strategy! "+
			                          "<br/><a href=\""+AppAndroid+"\">DOWNLOAD FOR ANDROID</a> |<a href=\""+AppIOS+"\">DOWNLOAD FOR IOS</a>")).Replace("+","%20");
			
			Application.OpenURL("mailto:?subject="+subj+"&body="+body);
			
			//Dependiendo de que tipo, hacemos algo
			if(Tipo2=="Pet"){
				
				Debug.Log ("PET AÑADIDO "+Parametro);
				GameObject.Find("BattleManagerObject").SendMessage("addPet",int.Parse(Parametro));
				
				
			}else if(Tipo2=="Item"){
				Debug.Log ("ITEM AÑADIDO "+Parametro);
				GameObject.Find("BattleManagerObject").SendMessage("addItem",int.Parse(Parametro));
			}else if(Tipo2=="GoTomap"){
				GameObject.Find("BattleManagerObject").SendMessage("RecargarSiEsZonanueva",int.Parse(Parametro));
			}else if(Tipo2=="Diamantes"){
				
				
				GameObject.Find("BattleManagerObject").SendMessage("AddDiamonds",int.Parse(Parametro));
				
			}else if(Tipo2=="Dinero"){
				
				
				GameObject.Find("BattleManagerObject").SendMessage("AddTeraCoins",int.Parse(Parametro));
				
			}
			
			
		}else if(Tipo=="PLAYERPREF" ){
			
			
			Debug.Log("SET PLAYER PREF Tipo2"+Tipo2+" CON Parametro"+Parametro);
			PlayerPrefs.SetString(Tipo2,Parametro);
			
			
		}else if(Tipo=="CodigoGratuito" ){
			
			
			//Dependiendo de que tipo, hacemos algo
			if(Tipo2=="Pet"){
				
				Debug.Log ("PET AÑADIDO "+Parametro);
				GameObject.Find("BattleManagerObject").SendMessage("addPet",int.Parse(Parametro));
				
				
			}else if(Tipo2=="Item"){
				Debug.Log ("ITEM AÑADIDO "+Parametro);
				GameObject.Find("BattleManagerObject").SendMessage("addItem",int.Parse(Parametro));
			}else if(Tipo2=="GoTomap"){
				GameObject.Find("BattleManagerObject").SendMessage("RecargarSiEsZonanueva",int.Parse(Parametro));
			}else if(Tipo2=="Diamantes"){
				
				
				GameObject.Find("BattleManagerObject").SendMessage("AddDiamonds",int.Parse(Parametro));
				
			}else if(Tipo2=="Dinero"){
				
				
				GameObject.Find("BattleManagerObject").SendMessage("AddTeraCoins",int.Parse(Parametro));
				
			}
			
		}







	}



}
