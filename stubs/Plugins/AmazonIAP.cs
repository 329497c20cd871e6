// Stand-in for the Amazon (Kindle) in-app purchasing plug-in. No network and no store: every purchase request
// fails through purchaseFailedEvent. Only a test's own call to AmazonIAPManager.RaisePurchaseSuccessful makes one succeed.
using System;

public class AmazonIAP
{
	public static void initiatePurchaseRequest(string sku)
	{
		AmazonIAPManager.Fallo("Purchase of " + sku + " failed: no store on this machine");
	}
}

public class AmazonIAPManager
{
	public static event Action<string> purchaseFailedEvent;
	public static event Action<AmazonReceipt> purchaseSuccessfulEvent;

	// Test hook (nothing in the game or the host calls it): the store reports a paid purchase of sku.
	public static void RaisePurchaseSuccessful(string sku)
	{
		AmazonReceipt recibo = new AmazonReceipt();
		recibo.sku = sku;
		if (purchaseSuccessfulEvent != null)
			purchaseSuccessfulEvent(recibo);
	}

	internal static void Fallo(string razon)
	{
		if (purchaseFailedEvent != null)
			purchaseFailedEvent(razon);
	}
}

public class AmazonReceipt
{
	public string sku { get; set; }

	public override string ToString()
	{
		return "<AmazonReceipt> sku: " + sku;
	}
}
