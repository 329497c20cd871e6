/*
 * Drives consumable in-app purchases through the IAP wrapper and the Google Play billing events.
 * Inicializar sets up billing with the license key and requests product data; TengoProductos goes
 * true when the list arrives, or at once on Amazon. A successful purchase is consumed straight
 * away and its product id is saved in PlayerPrefs under UltimaCompra. When the consume succeeds,
 * that saved id is sent to the BattleManagerObject scene object as PurchaseSucc. A failed purchase
 * sends PurchaseCancel and deletes the key.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class ComprasManager 
{
	static System.Action<List<IAPProduct>> productListCallback;



    static public void Inicializar(bool IsAmazon,String SecretGoogle, String[] IosProducts, String[] AndroidProducts, String[] AmazonProducts)
	{

		IAP.init(SecretGoogle);
	
			
		RequestProduct(IsAmazon,IosProducts,AndroidProducts,AmazonProducts);

	}


	/// <summary>
	/// Set true once product data arrives, or immediately for Amazon; nothing here sets it back to
	/// false.
	/// </summary>
	public static bool TengoProductos = false;
	
	public static void RequestProduct (bool IsAmazon, String[] IosProducts, String[] AndroidProducts, String[] AmazonProducts)
	{
		if(!IsAmazon)
		{
			IAP.requestProductData(IosProducts,AndroidProducts,productList =>
			                       {
				Debug.Log( "Product list received" );
				TengoProductos=true;
				
			});
		}else
		{
			TengoProductos=true;
		}
	}
	

	
	public static void HacerCompra (bool IsAmazon,String Identificador)
	{  Alert.showAlertEsperaCompra();
		if(!IsAmazon)
		{
			// Success is only logged here; granting the purchase goes through the GoogleIABManager
			// events hooked in SetListeners.
			IAP.purchaseConsumableProduct(Identificador, (didSucceed,error) =>
			                              {
				Debug.Log("purchasing product "+Identificador+" result: " + didSucceed );
				if(!didSucceed)
				{
					Debug.Log("purchase error: " + error );
				}
				

				
			});
		}else
		{
			
			
			
		}
	}
	
	public static void SetListeners (bool IsAmazon)
	{
		if(!IsAmazon)
		{
			GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
			GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
			GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
			GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;
			GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += purchaseCompleteAwaitingVerificationEvent;
			GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
			GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		}else
		{
			
			
		}
		
	}
	
	
	public static void purchaseSucceededEvent (GooglePurchase purchase)
	{
		Debug.Log("purchaseSucceededEvent: " + purchase);


				// Consuming lets the product be bought again; the id is saved because the
				// consume-success handler reads it from PlayerPrefs rather than from its own
				// argument.
				GoogleIAB.consumeProduct(purchase.productId);
				PlayerPrefs.SetString("UltimaCompra",purchase.productId);
	
	}
	
	
	public static void purchaseFailedEvent (string error)
	{
		Debug.Log("purchaseFailedEvent: " + error);
	
				GameObject.Find("BattleManagerObject").SendMessage("PurchaseCancel",error);
				PlayerPrefs.DeleteKey("UltimaCompra");
	
		
	}
	
	
	public static void consumePurchaseSucceededEvent (GooglePurchase purchase)
	{
		
		String Identificador=PlayerPrefs.GetString("UltimaCompra");
		Debug.Log("consumePurchaseSucceededEvent "+Identificador);

				// GameObject.Find returns null when BattleManagerObject is absent, so the scene
				// must contain it when this event fires.
				GameObject.Find("BattleManagerObject").SendMessage("PurchaseSucc",Identificador);

	}
	
	public static void consumePurchaseFailedEvent (string error)
	{
		String Identificador=PlayerPrefs.GetString("UltimaCompra");
		Debug.Log("consumePurchaseFailedEvent: " + Identificador);
	
	}
	
	
	public static void purchaseCompleteAwaitingVerificationEvent (string purchaseData, string signature)
	{
		Debug.Log( "purchaseCompleteAwaitingVerificationEvent. purchaseData: " + purchaseData + ", signature: " + signature );
	}
	
	
	public static void queryInventorySucceededEvent (List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
	{
		Debug.Log( "queryInventorySucceededEvent" );

		// Consumes every purchase the inventory reports, so those consumables can be bought again.
		for(int i=0;i<purchases.Count;i++)
		{
			GoogleIAB.consumeProduct(purchases[i].productId);
		}

		Prime31.Utils.logObject( purchases );
		Prime31.Utils.logObject( skus );
		
	}
	
	
	public static void queryInventoryFailedEvent (string error)
	{
		Debug.Log("queryInventoryFailedEvent: " + error);
	}
	
}
