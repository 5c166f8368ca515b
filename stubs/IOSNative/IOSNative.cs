// Stands in for iOS Native: its singleton access (ISN_Singleton), the notification permission
// request (IOSNotificationController) and the store (IOSInAppPurchaseManager). No purchase is ever
// paid for: every one answers Failed, unless a test's own call to MarkPaid paid for that one purchase.
// PluginHost (stubs/AndroidNative) holds the singletons and resets this state.
using System;
using System.Collections.Generic;

public static class ISN_Singleton<T> where T : class, new()
{
	public static T instance { get { return PluginHost.Single<T>(); } }
}

public class IOSNotificationController
{
	public static bool PermissionsRequested;

	public void RequestNotificationPermissions()
	{
		PermissionsRequested = true;
	}
}

public enum IOSTransactionState { Purchased, Failed }

public class IOSStoreKitResult
{
	public string ProductIdentifier;
	public IOSTransactionState State;
}

public class IOSInAppPurchaseManager
{
	public static Action<IOSStoreKitResult> OnTransactionComplete;
	internal static List<string> paid = new List<string>();

	// Pays for the next purchase of productId (one purchase a call).
	public static void MarkPaid(string productId)
	{
		paid.Add(productId);
	}

	public void BuyProduct(string productId)
	{
		IOSStoreKitResult result = new IOSStoreKitResult();
		result.ProductIdentifier = productId;
		result.State = paid.Remove(productId) ? IOSTransactionState.Purchased : IOSTransactionState.Failed;
		if (OnTransactionComplete != null) {
			OnTransactionComplete(result);
		}
	}
}
