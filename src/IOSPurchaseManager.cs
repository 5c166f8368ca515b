using System;
using UnityEngine;

/// <summary>
/// The iOS counterpart of AndroidPurchaseManager for the sales: buys a product from the iOS store
/// and pays a Purchased sale the same as AndroidPurchaseManager pays its Android twin.
/// </summary>
public class IOSPurchaseManager : MonoBehaviour {

	public static IOSPurchaseManager instance;

	void Start()
	{
		instance = this;
		IOSInAppPurchaseManager.OnTransactionComplete += OnTransactionComplete;
	}

	void OnDestroy()
	{
		IOSInAppPurchaseManager.OnTransactionComplete -= OnTransactionComplete;
	}

	public void TryPurchaseSKU(string iSKU)
	{
		ISN_Singleton<IOSInAppPurchaseManager>.instance.BuyProduct(iSKU);
	}

	void OnTransactionComplete(IOSStoreKitResult result)
	{
		if(result.State != IOSTransactionState.Purchased)
		{
			return;
		}

		// The amounts of AndroidPurchaseManager.OnProductConsumed for the same index of the id arrays.
		switch((eSale)Array.IndexOf(SaleButton.iOSIDs, result.ProductIdentifier))
		{
		case eSale.FIRSTSALE:
			ItemManager.instance.AddAndSaveGems(20);
			ItemManager.instance.AddCoins(1000);
			break;
		case eSale.MEGASALE:
			ItemManager.instance.AddAndSaveGems(500);
			ItemManager.instance.AddCoins(5000);
			break;
		case eSale.GEMPACKSALE:
			ItemManager.instance.AddAndSaveGems(60);
			break;
		case eSale.COINPACKSALE:
			ItemManager.instance.AddCoins(10000);
			break;
		default:
			return;
		}

		AndroidPurchaseManager.instance.ThankYou.SetActive(true);
		AnaliticsEvents.PurchaseCompleted();
	}
}
