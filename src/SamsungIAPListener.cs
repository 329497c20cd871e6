/*
 * Keeps one persistent object alive across scene loads. It hooks every SamsungIAPAgent event while
 * enabled and unhooks them all while disabled. Each handler only writes the event's details to the
 * log, and only while _debug is true. The object takes no other action on billing, purchase or
 * receipt results.
 */
using UnityEngine;

public class SamsungIAPListener : MonoBehaviour {
    /// <summary>
    /// Gates every handler's logging. Setting it false silences them all, since logging is each
    /// handler's only action.
    /// </summary>
    bool _debug = true;
 
    // Singleton instance.
    static bool _instanceFound = false;
 
    void Awake()
    {
        // Instance?
        if (_instanceFound)
        {
            // Destroy takes effect later, so the duplicate may still subscribe in OnEnable. Its
            // OnDisable then removes those handlers when it goes.
            Destroy(gameObject);
            return;
        }
 
        // Remember this is the singleton instance.
        _instanceFound = true;
 
        // Make it not be destroyed automatically on load.
        DontDestroyOnLoad(this);
		
		// Requests the SamsungIAP instance when the surviving listener starts up.
		SamsungIAP siap = SamsungIAP.Instance();
    }
 
    // Subscribe to IAP events.
    void OnEnable()
    {
        // Each += here must have a matching -= in OnDisable. Otherwise the static events would
        // keep calling this object's methods after it is disabled or destroyed.
        SamsungIAPAgent.OnBillingSupported += OnBillingSupported;
        SamsungIAPAgent.OnSubscriptionSupported += OnSubscriptionSupported;
        SamsungIAPAgent.OnItemDataReady += OnItemDataReady;
        SamsungIAPAgent.OnOwnedItemReported += OnOwnedItemReported;
        SamsungIAPAgent.OnPurchaseCompleted += OnPurchaseCompleted;
        SamsungIAPAgent.OnPurchaseFailed += OnPurchaseFailed;
        SamsungIAPAgent.OnPurchaseCancelled += OnPurchaseCancelled;
        SamsungIAPAgent.OnItemAlreadyOwned += OnItemAlreadyOwned;
        SamsungIAPAgent.OnPurchaseCancelledByStore += OnPurchaseCancelledByStore;
        SamsungIAPAgent.OnReceiptPosted += OnReceiptPosted;
        SamsungIAPAgent.OnFailedToPostReceipt += OnFailedToPostReceipt;
    }
 
    // Unsubscribe to IAP events.
    void OnDisable()
    {
        SamsungIAPAgent.OnBillingSupported -= OnBillingSupported;
        SamsungIAPAgent.OnSubscriptionSupported -= OnSubscriptionSupported;
        SamsungIAPAgent.OnItemDataReady -= OnItemDataReady;
        SamsungIAPAgent.OnOwnedItemReported -= OnOwnedItemReported;
        SamsungIAPAgent.OnPurchaseCompleted -= OnPurchaseCompleted;
        SamsungIAPAgent.OnPurchaseFailed -= OnPurchaseFailed;
        SamsungIAPAgent.OnPurchaseCancelled -= OnPurchaseCancelled;
        SamsungIAPAgent.OnItemAlreadyOwned -= OnItemAlreadyOwned;
        SamsungIAPAgent.OnPurchaseCancelledByStore -= OnPurchaseCancelledByStore;
        SamsungIAPAgent.OnReceiptPosted -= OnReceiptPosted;
        SamsungIAPAgent.OnFailedToPostReceipt -= OnFailedToPostReceipt;
    }
 
    void OnBillingSupported(bool supported, string response) {
        if(_debug) {
            Debug.Log(GetType() + " - OnBillingSupported: supported -> " + supported + ", response -> " + response);
        }
    }
 
    void OnSubscriptionSupported(bool supported, string response) {
        if(_debug) {
            Debug.Log(GetType() + " - OnSubscriptionSupported: supported -> " + supported + ", response -> " + response);
        }
    }
 
    void OnItemDataReady() {
        if(_debug) {
            Debug.Log(GetType() + " - OnItemDataReady() Fired.");
        }
    }
 
    void OnOwnedItemReported(string sku) {
        if(_debug) {
            Debug.Log(GetType() + " - OnOwnedItemReported(" + sku + ") Fired.");
        }
    }
 
    /// <summary>
    /// The purchase token and raw JSON are written as "(hidden)" rather than logged.
    /// </summary>
    void OnPurchaseCompleted(SamsungIAPReceipt receipt) {
        if(_debug) {
            Debug.Log(GetType() + " - OnPurchaseCompleted Fired. { \n"+
                      "sku -> " + receipt.sku + ", \n"+
                      "purchaseTime -> " + receipt.purchaseTime + ", \n"+
                      "orderId -> " + receipt.orderId + ", \n"+
                      "purchaseToken -> (hidden), \n"+
                      "purchaseState -> " + receipt.purchaseState + ", \n"+
                      "packageName -> " + receipt.packageName + ", \n"+
                      "originalJson -> (hidden), \n"+
                      "developerPayload -> " + receipt.developerPayload + " }");
        }
    }
 
    void OnPurchaseFailed(string sku, string err) {
        if(_debug) {
            Debug.Log(GetType() + " - OnPurchaseFailed Fired. sku -> " + sku + ", err -> " + err);
        }
    }
 
    void OnPurchaseCancelled(string sku) {
        if(_debug) {
            Debug.Log(GetType() + " - OnPurchaseCancelled Fired. sku -> " + sku);
        }
    }
 
    void OnItemAlreadyOwned(string sku) {
        if(_debug) {
            Debug.Log(GetType() + " - OnItemAlreadyOwned(" + sku + ") Fired.");
        }
    }
 
    void OnPurchaseCancelledByStore(string sku) {
        if(_debug) {
            Debug.Log(GetType() + " - OnPurchaseCancelledByStore: sku -> " + sku);
        }
    }
 
    void OnReceiptPosted(string response) {
        if(_debug) {
            Debug.Log(GetType() + " - OnReceiptPosted Fired. Server Response: " + response);
        }
    }
 
    void OnFailedToPostReceipt(string err) {
        if(_debug) {
            Debug.Log(GetType() + " - OnFailedToPostReceipt Fired. Err: " + err);
        }
    }
}
