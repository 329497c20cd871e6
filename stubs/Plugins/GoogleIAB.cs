// Stand-in for the Google Play in-app billing plug-in (Android). No network and no store: every purchase is
// cancelled through purchaseFailedEvent, as the real one reports a purchase the user did not pay.
// Only a test's own call to GoogleIABManager.RaisePurchaseSucceeded makes a purchase succeed.
using System;
using System.Collections.Generic;

public class GoogleIAB
{
	public static void purchaseProduct(string sku)
	{
		GoogleIABManager.Fallo("Purchase of " + sku + " cancelled: no store on this machine");
	}

	// The answer comes on the next frame, as the store's does: the game stores the pending SKU after this call
	// returns and reads it in consumePurchaseSucceededEvent.
	public static void consumeProduct(string sku)
	{
		GooglePurchase compra;
		if (GoogleIABManager.comprados.TryGetValue(sku, out compra))
		{
			GoogleIABManager.comprados.Remove(sku);
			Prime31.AbstractManager.getThreadingCallbackHelper().addActionToQueue(() => GoogleIABManager.Consumido(compra));
		}
		else
		{
			Prime31.AbstractManager.getThreadingCallbackHelper().addActionToQueue(() => GoogleIABManager.ConsumoFallido("Item not owned: " + sku));
		}
	}
}

public class GoogleIABManager
{
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
	public static event Action<string> consumePurchaseFailedEvent;
	public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static event Action<string> queryInventoryFailedEvent;

	// Purchases made and not consumed yet, by SKU.
	internal static readonly Dictionary<string, GooglePurchase> comprados = new Dictionary<string, GooglePurchase>();

	// Test hook (nothing in the game or the host calls it): the store reports a paid purchase of sku, which is
	// then owned until consumed.
	public static void RaisePurchaseSucceeded(string sku)
	{
		GooglePurchase compra = new GooglePurchase();
		compra.productId = sku;
		comprados[sku] = compra;
		if (purchaseSucceededEvent != null)
			purchaseSucceededEvent(compra);
	}

	internal static void Fallo(string error)
	{
		if (purchaseFailedEvent != null)
			purchaseFailedEvent(error);
	}

	internal static void Consumido(GooglePurchase compra)
	{
		if (consumePurchaseSucceededEvent != null)
			consumePurchaseSucceededEvent(compra);
	}

	internal static void ConsumoFallido(string error)
	{
		if (consumePurchaseFailedEvent != null)
			consumePurchaseFailedEvent(error);
	}
}

public class GooglePurchase
{
	public string productId { get; set; }

	public override string ToString()
	{
		return "<GooglePurchase> productId: " + productId;
	}
}

public class GoogleSkuInfo
{
}
