// Stands in for Android Native's billing: AndroidInAppPurchaseManager and what it answers with.
// The store connects and lists its catalogue with prices, but no purchase is ever paid for: every
// purchase answers unsuccessful, unless a test's own call to MarkPaid paid for that one purchase.
// The catalogue: the products the host or a test registered with RegisterProduct; a purchase of any
// other id is refused as unavailable.
using System;
using System.Collections.Generic;
using System.Globalization;

public class AndroidInAppPurchaseManager
{
	// Response codes of the Android billing service.
	const int OK = 0, USER_CANCELED = 1, BILLING_UNAVAILABLE = 3, ITEM_UNAVAILABLE = 4, ITEM_NOT_OWNED = 8;

	public static Action<BillingResult> ActionBillingSetupFinished;
	public static Action<BillingResult> ActionRetrieveProducsFinished;
	public static Action<BillingResult> ActionProductPurchased;
	public static Action<BillingResult> ActionProductConsumed;

	// Product id and its price in US dollars.
	public static Dictionary<string, float> Catalogue = new Dictionary<string, float>();
	internal static List<string> paid = new List<string>();

	public bool IsConnected;
	// What the last retrieval of product details found.
	public AndroidInventory Inventory = new AndroidInventory();
	// Purchases paid for and not consumed yet.
	List<GooglePurchaseTemplate> owned = new List<GooglePurchaseTemplate>();

	public static void RegisterProduct(string sku, float price)
	{
		Catalogue[sku] = price;
	}

	// Pays for the next purchase of sku (one purchase a call).
	public static void MarkPaid(string sku)
	{
		paid.Add(sku);
	}

	public void loadStore()
	{
		IsConnected = true;
		Answer(ActionBillingSetupFinished, OK, "Billing setup finished", null);
	}

	public void retrieveProducDetails()
	{
		if (!IsConnected) {
			Answer(ActionRetrieveProducsFinished, BILLING_UNAVAILABLE, "Billing is not connected", null);
			return;
		}
		Inventory = new AndroidInventory();
		foreach (KeyValuePair<string, float> product in Catalogue) {
			Inventory.Products.Add(new GoogleProductTemplate(product.Key, product.Value));
		}
		Inventory.Purchases.AddRange(owned);
		Answer(ActionRetrieveProducsFinished, OK, "Products retrieved", null);
	}

	public void RetrieveProducDetails()
	{
		retrieveProducDetails();
	}

	public void Purchase(string SKU)
	{
		if (!IsConnected) {
			Answer(ActionProductPurchased, BILLING_UNAVAILABLE, "Billing is not connected", null);
		} else if (!Catalogue.ContainsKey(SKU)) {
			Answer(ActionProductPurchased, ITEM_UNAVAILABLE, "Item unavailable", null);
		} else if (!paid.Remove(SKU)) {
			Answer(ActionProductPurchased, USER_CANCELED, "Not paid", null);
		} else {
			GooglePurchaseTemplate purchase = new GooglePurchaseTemplate();
			purchase.SKU = SKU;
			purchase.signature = string.Empty;
			owned.Add(purchase);
			Answer(ActionProductPurchased, OK, "Purchased", purchase);
		}
	}

	public void consume(string SKU)
	{
		GooglePurchaseTemplate purchase = owned.Find(p => p.SKU == SKU);
		if (purchase == null) {
			Answer(ActionProductConsumed, ITEM_NOT_OWNED, "Item not owned", null);
			return;
		}
		owned.Remove(purchase);
		Answer(ActionProductConsumed, OK, "Consumed", purchase);
	}

	static void Answer(Action<BillingResult> action, int response, string message, GooglePurchaseTemplate purchase)
	{
		if (action != null) {
			action(new BillingResult(response, message, purchase));
		}
	}
}

public class AndroidInventory
{
	public List<GoogleProductTemplate> Products = new List<GoogleProductTemplate>();
	public List<GooglePurchaseTemplate> Purchases = new List<GooglePurchaseTemplate>();

	public GoogleProductTemplate GetProductDetails(string SKU)
	{
		return Products.Find(p => p.SKU == SKU);
	}
}

public class GoogleProductTemplate
{
	public string SKU;
	public float Price;
	public string PriceCurrencyCode = "USD";
	public string LocalizedPrice;

	public GoogleProductTemplate(string sku, float price)
	{
		SKU = sku;
		Price = price;
		LocalizedPrice = "$" + price.ToString("0.00", CultureInfo.InvariantCulture);
	}
}

public class GooglePurchaseTemplate
{
	public string SKU;
	public string signature;
}

public class BillingResult
{
	public int response;
	public string message;
	public GooglePurchaseTemplate purchase;

	public BillingResult(int response, string message, GooglePurchaseTemplate purchase)
	{
		this.response = response;
		this.message = message;
		this.purchase = purchase;
	}

	public bool isSuccess { get { return response == 0; } }
}
