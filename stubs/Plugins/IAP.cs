// Stand-in for the cross-store in-app purchase wrapper plug-in (one API over the iOS store and Google billing).
// No network and no store: there are no products and every purchase answers false to its completion handler.
// Only a test's own call to IAP.SucceedNextPurchaseForTest makes the next purchase of a product answer true.
using System;
using System.Collections.Generic;

public class IAP
{
	static readonly HashSet<string> pagados = new HashSet<string>();

	public static void init(string androidPublicKey)
	{
	}

	public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
	{
		completionHandler(new List<IAPProduct>());
	}

	public static void purchaseConsumableProduct(string productId, Action<bool, string> completion)
	{
		if (pagados.Remove(productId))
			completion(true, null);
		else
			completion(false, "Purchase of " + productId + " cancelled: no store on this machine");
	}

	// Test hook (nothing in the game or the host calls it): the next purchase of productId is paid.
	public static void SucceedNextPurchaseForTest(string productId)
	{
		pagados.Add(productId);
	}
}

public class IAPProduct
{
}
