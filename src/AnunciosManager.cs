/*
 * Wraps Chartboost interstitial ads behind one gate that every method repeats: ads are switched on
 * in Configuration, the player is not VIP, and the purchase count is zero or less. Inicializar
 * picks the Amazon or Android credentials and caches the first interstitial at the given location.
 * MostrarAnuncio shows an interstitial and at once requests the next one. SetListeners hooks the
 * finish and cache-failure callbacks, and the finish handler re-caches at the configured location.
 */
using System;
using UnityEngine;


public class AnunciosManager
{
	
			
	public static void  Inicializar (bool IsAmazon,bool IsVip,int NumeroVecesComprado,String CharBoostAndroidAppId,String CharBoostAndroidAppSignature,String CharBoostAmazonAppId,String CharBoostAmazonAppSignature,String CharBoostIosAppId,String CharBoostIosAppSignature,String Localizacion) {
			if(Configuration.AnunciosActivados&&!IsVip&&NumeroVecesComprado<=0)
			{
				if(IsAmazon)
				{
					// Amazon builds take the Amazon pair, other builds the Android pair; the iOS
					// pair is passed in both branches.
					Chartboost.init(CharBoostAmazonAppId,CharBoostAmazonAppSignature,CharBoostIosAppId,CharBoostIosAppSignature,true);
				}
				else
				{
					Chartboost.init(CharBoostAndroidAppId,CharBoostAndroidAppSignature,CharBoostIosAppId,CharBoostIosAppSignature,true);
				}
			
				Chartboost.cacheInterstitial(Localizacion); 

			}

	}
	
	
	
	public static void CacheAnuncio(bool IsVip,int NumeroVecesComprado,String Localizacion)
	{
		if(Configuration.AnunciosActivados&&!IsVip&&NumeroVecesComprado<=0)
		{
			Debug.Log("HE GASTADO MENOS DINERO ASI QUE ARGO EN ANTES DE BATALLA");
			Chartboost.cacheInterstitial(Localizacion); 

		}
		
	}
	
	public static void MostrarAnuncio(bool IsVip,int NumeroVecesComprado,String Localizacion)
	{
		if(Configuration.AnunciosActivados&&!IsVip&&NumeroVecesComprado<=0)
		{
			Debug.Log("HE GASTADO MENOS DINERO");


				Debug.Log("ESTA CARGADO");

				Chartboost.showInterstitial(Localizacion);

			// Requests a fresh interstitial right after showing, so the next call at this location
			// has one ready.
			Chartboost.cacheInterstitial(Localizacion); 
			
		}
	}
	
	
	public static void SetListeners ()
	{
		
		if(Configuration.AnunciosActivados)
		{
	
			Chartboost.didFinishInterstitialEvent += didFinishInterstitialEvent;
			Chartboost.didFailToCacheInterstitialEvent += didFailToLoadInterstitialEvent;
			
		}
	}
	


	public  static void didFinishInterstitialEvent (string Reason)
	{
		if(Configuration.AnunciosActivados)
		{
			Debug.Log("RECARGAMOS POR AQUI "+Reason);
			
			// Re-caches at Configuration.NombreLocationChartBoost whatever location was just
			// shown; Reason is only logged.
			Chartboost.cacheInterstitial(Configuration.NombreLocationChartBoost); 
		}
	}



	public static void didFailToLoadInterstitialEvent(string Location)
	{
		if(Configuration.AnunciosActivados)
		{
			
			Debug.Log("didFailToLoadInterstitialEvent: "+Location);
		}
	}

	
}
