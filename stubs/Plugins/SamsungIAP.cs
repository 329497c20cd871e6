// Stand-in for the Samsung in-app purchase plug-in. No network and no store: every purchase is cancelled
// through SamsungIAPAgent.OnPurchaseCancelled. Only a test's own call to SamsungIAPAgent.RaisePurchaseCompleted
// makes one succeed.
using System;

public class SamsungIAP
{
	static SamsungIAP instancia;

	public static SamsungIAP Instance()
	{
		if (instancia == null)
			instancia = new SamsungIAP();
		return instancia;
	}

	public void Purchase(string itemId)
	{
		SamsungIAPAgent.Cancelada(itemId);
	}
}

public class SamsungIAPAgent
{
	public static event Action<SamsungIAPReceipt> OnPurchaseCompleted;
	public static event Action<string, string> OnPurchaseFailed;
	public static event Action<string> OnPurchaseCancelled;
	public static event Action<string> OnPurchaseCancelledByStore;
	public static event Action<bool, string> OnBillingSupported;
	public static event Action<bool, string> OnSubscriptionSupported;
	public static event Action OnItemDataReady;
	public static event Action<string> OnOwnedItemReported;
	public static event Action<string> OnItemAlreadyOwned;
	public static event Action<string> OnReceiptPosted;
	public static event Action<string> OnFailedToPostReceipt;

	// Test hook (nothing in the game or the host calls it): the store reports a paid purchase of sku.
	public static void RaisePurchaseCompleted(string sku)
	{
		SamsungIAPReceipt recibo = new SamsungIAPReceipt();
		recibo.sku = sku;
		recibo.purchaseTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		recibo.orderId = "test-" + sku;
		if (OnPurchaseCompleted != null)
			OnPurchaseCompleted(recibo);
	}

	internal static void Cancelada(string sku)
	{
		if (OnPurchaseCancelled != null)
			OnPurchaseCancelled(sku);
	}
}

public class SamsungIAPReceipt
{
	public string sku { get; set; }
	public long purchaseTime { get; set; }
	public string orderId { get; set; }
	public int purchaseState { get; set; }
	public string packageName { get; set; }
	public string developerPayload { get; set; }

	public override string ToString()
	{
		return "<SamsungIAPReceipt> sku: " + sku;
	}
}
