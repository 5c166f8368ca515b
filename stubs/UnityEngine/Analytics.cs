// Part of the engine stand-in: stands in for UnityEngine.Analytics. Nothing is sent; every event is
// kept in EngineHost.AnalyticsEvents (a transaction as "Transaction" with its fields).
using System.Collections.Generic;

namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			EngineHost.AnalyticsEvents.Add((customEventName, new Dictionary<string, object>(eventData)));
		}

		public static void Transaction(string productId, decimal amount, string currency, string receiptPurchaseData, string signature)
		{
			EngineHost.AnalyticsEvents.Add(("Transaction", new Dictionary<string, object>
			{
				{ "productId", productId },
				{ "amount", amount },
				{ "currency", currency },
				{ "receiptPurchaseData", receiptPurchaseData },
				{ "signature", signature }
			}));
		}
	}
}
