/*
 * Drives Google Play billing and Google Play Games sign-in for the game. Start hooks the billing
 * callbacks and loads the store; a successful setup retrieves product details, whose localized
 * prices fill PriceLabels and are cached in PlayerPrefs. A successful purchase is consumed at
 * once, and the consume callback grants gems or coins by SKU and logs the transaction. Sign-in is
 * gated by the "LockPlayService" key, tryConnection and lockSend, and ReportScore can hold a score
 * until a sign-in attempt ends. The static callbacks reach the component through instance, so
 * Start must run first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class AndroidPurchaseManager : MonoBehaviour {



	public Dictionary<string,string>Prices;
	/// <summary>
	/// Set to true once product details load successfully.
	/// </summary>
	private static bool _isInited = false;
	public string[] CoinSKUS;
	public string SaleONESKU;
	public Text [] PriceLabels;
	public static AndroidPurchaseManager instance = null;
	/// <summary>
	/// True while a Connect call awaits its result, so InitPlayServices starts no second attempt.
	/// </summary>
	private bool tryConnection = false;
	/// <summary>
	/// While true, LockScoreSubmit keeps waiting; the connection result, or InitPlayServices
	/// finding no attempt to start, sets it false.
	/// </summary>
	private bool lockSend = false;
	public GameObject ThankYou;
	/// <summary>
	/// Marks the first connection result after launch, the only one whose cancel re-locks automatic
	/// sign-in.
	/// </summary>
	private bool OnStart = true;

	void Start ()
	{
		instance = this;
		AndroidInAppPurchaseManager.ActionProductPurchased += OnProductPurchased;
		AndroidInAppPurchaseManager.ActionProductConsumed += OnProductConsumed;
		AndroidInAppPurchaseManager.ActionBillingSetupFinished += OnBillingConnected;
		SA_Singleton<AndroidInAppPurchaseManager>.Instance.loadStore();
		// Sign-in is tried automatically only while the key is absent; the key is written before
		// connecting, so it is already present if the attempt is cancelled.
		if (!PlayerPrefs.HasKey ("LockPlayService")) {
			OnStart = true;
			PlayerPrefs.SetInt ("LockPlayService",1);
			InitPlayServices ();
		}
	}


	public void InitPlayServices(){
		// When already connected or an attempt is pending, nothing connects and lockSend is
		// cleared, so a waiting LockScoreSubmit resumes and submits only if already connected.
		if (!SA_Singleton<GooglePlayConnection>.Instance.IsConnected && !tryConnection) {
			tryConnection = true;
			GooglePlayConnection.ActionConnectionResultReceived += ActionConnectionResultReceived;
			SA_Singleton<GooglePlayConnection>.Instance.Connect();
		} else {
			lockSend = false;
		}


	}

	public void RestorePurchases(){
		if (SA_Singleton<AndroidInAppPurchaseManager>.Instance.IsConnected) {
			AndroidInAppPurchaseManager.ActionRetrieveProducsFinished += OnRetriveProductsFinised;
			SA_Singleton<AndroidInAppPurchaseManager>.Instance.RetrieveProducDetails();
		} else {
			AndroidMessage.Create ("MEOW", "Could not connect to the store!");
		}
	}

	/// <summary>
	/// Each purchase in the inventory is consumed, which leads OnProductConsumed to grant its
	/// reward; the message reports the inventory's purchase count.
	/// </summary>
	static void OnRetriveProductsFinised (BillingResult result)
	{
		AndroidInAppPurchaseManager.ActionRetrieveProducsFinished -= OnRetriveProductsFinised;
		if (result.isSuccess == true) {

			for (int i = 0; i < SA_Singleton<AndroidInAppPurchaseManager>.Instance.Inventory.Purchases.Count; ++i) {
				OnProcessingPurchasedProduct(SA_Singleton<AndroidInAppPurchaseManager>.Instance.Inventory.Purchases[i]);
			}


			AndroidMessage.Create ("Success", "Restored! : " + SA_Singleton<AndroidInAppPurchaseManager>.instance.Inventory.Purchases.Count + " products");
			
		} else {
			AndroidMessage.Create ("MEOW", "You dont have any pending purchase!");
		}

		Debug.Log ("Connection Responce: " + result.response + " " + result.message);
	}

	void ActionConnectionResultReceived(GooglePlayConnectionResult result) {
		// Only a sign-in cancelled at start keeps play services locked; ReportScore connects otherwise.
		PlayerPrefs.DeleteKey ("LockPlayService");
		lockSend = false;
		tryConnection = false;
		// Unsubscribing here pairs each Connect with one result callback; later attempts subscribe
		// anew.
		GooglePlayConnection.ActionConnectionResultReceived -= ActionConnectionResultReceived;
		

		if (result.IsSuccess) {
			Debug.Log ("Connected!");
		} else {
			if (OnStart && result.code == GP_ConnectionResultCode.CANCELED) {
				PlayerPrefs.SetInt ("LockPlayService",1);
			}
			Debug.Log ("Cnnection failed with code: " + result.code);
		}

		OnStart = false;



	}

	public void ShowLeaderBoards(){
		if (!SA_Singleton<GooglePlayConnection>.Instance.IsConnected) {
			InitPlayServices();
		} else {
			SA_Singleton<GooglePlayManager>.Instance.ShowLeaderBoardsUI();
		}
	}

	public void ReportScore(int Score){
		if (SA_Singleton<GooglePlayConnection>.Instance.IsConnected) {
			SA_Singleton<GooglePlayManager>.Instance.SubmitScoreById("LEADERBOARD_ID_1", Score);
		} else {
			// With the key present no sign-in is tried and the score is not kept.
			if (!PlayerPrefs.HasKey ("LockPlayService")) {
				// lockSend is set before InitPlayServices so the coroutine waits for the
				// connection result instead of submitting at once.
				lockSend = true;
				StartCoroutine (LockScoreSubmit (Score));
				AndroidPurchaseManager.instance.InitPlayServices ();
			}
		}

	}

	/// <summary>
	/// Unlike ReportScore, these submit only when already connected and otherwise drop the score.
	/// </summary>
	public void ReportScoreTwo(int Score){
		if (SA_Singleton<GooglePlayConnection>.Instance.IsConnected) {
			SA_Singleton<GooglePlayManager>.Instance.SubmitScoreById("LEADERBOARD_ID_2", Score);
		}

	}

	public void ReportScoreThree(int Score){
		if (SA_Singleton<GooglePlayConnection>.Instance.IsConnected) {
			SA_Singleton<GooglePlayManager>.Instance.SubmitScoreById("LEADERBOARD_ID_3", Score);
		}

	}
	public void ReportScoreFour(int Score){
		if (SA_Singleton<GooglePlayConnection>.Instance.IsConnected) {
			SA_Singleton<GooglePlayManager>.Instance.SubmitScoreById("LEADERBOARD_ID_4", Score);
		}

	}

	IEnumerator LockScoreSubmit(int Score){
		// Polls once per frame until lockSend clears, then submits to the first leaderboard only
		// if the connection succeeded.
		while (lockSend) {
			yield return null;
		}

		if (SA_Singleton<GooglePlayConnection>.Instance.IsConnected) {
			SA_Singleton<GooglePlayManager>.Instance.SubmitScoreById("LEADERBOARD_ID_1", Score);
		}
	}


	public void TryPurchase(int ID)
	{
		if(SA_Singleton<AndroidInAppPurchaseManager>.Instance.IsConnected)
		{
			// ID indexes CoinSKUS, so it must be 0 to CoinSKUS.Length - 1; the click event is
			// logged only when the store is connected.
			SA_Singleton<AndroidInAppPurchaseManager>.Instance.Purchase(instance.CoinSKUS[ID]);
			AnaliticsEvents.ClickPurchaseButton();
		}
	}

	public void TryPurchaseSKU(string iSKU)
	{
		if(SA_Singleton<AndroidInAppPurchaseManager>.Instance.IsConnected)
		{
			SA_Singleton<AndroidInAppPurchaseManager>.Instance.Purchase(iSKU);
			AnaliticsEvents.ClickPurchaseButton();
		}
	}

	void DrawLabels()
	{
		// PriceLabels is read in step with CoinSKUS, so it needs at least as many entries. A live
		// price fills the label and is cached only if no cached value exists yet; without a live
		// price, the cached one, if any, is shown.
		for(int i = 0; i < CoinSKUS.Length;i++)
		{
			if(Prices.ContainsKey(CoinSKUS[i]))
			{
				PriceLabels[i].text = Prices[CoinSKUS[i]];
				if(!PlayerPrefs.HasKey(CoinSKUS[i]+" price"))
				{
					PlayerPrefs.SetString(CoinSKUS[i]+" price",Prices[CoinSKUS[i]]);
				}
			}
			else
			{
				if(PlayerPrefs.HasKey(CoinSKUS[i]+" price"))
				{
					PriceLabels[i].text = PlayerPrefs.GetString(CoinSKUS[i]+" price");
				}
				Debug.Log("Could ont find "+CoinSKUS[i]+" price");
			}
		}
	}

	static void OnBillingConnected (BillingResult result)
	{
		AndroidInAppPurchaseManager.ActionBillingSetupFinished -= OnBillingConnected;
		if (result.isSuccess) {
			// Product details are requested only after billing setup succeeds; this handler and
			// OnRetriveProductsFinished each remove themselves, so each runs once per
			// subscription.
			AndroidInAppPurchaseManager.ActionRetrieveProducsFinished += OnRetriveProductsFinished;
			SA_Singleton<AndroidInAppPurchaseManager>.Instance.retrieveProducDetails();
		} 
		Debug.Log ("Connection Responce: " + result.response + " " + result.message);
	}


	public void LoadAndWriteProducts(AndroidInventory inv)
	{
		Debug.Log ("Drawing Prices: " + inv.Products.Count);
		// Prices is rebuilt on each load; Dictionary.Add throws if the inventory lists one SKU
		// twice.
		instance.Prices = new Dictionary<string, string>() ;
		for (int i = 0; i < inv.Products.Count; ++i) {
			Debug.Log("PRICE :" + inv.Products[i].LocalizedPrice);
			instance.Prices.Add(inv.Products[i].SKU, inv.Products[i].LocalizedPrice);
		}
		instance.DrawLabels();
	}

	static void OnRetriveProductsFinished (BillingResult result)
	{

		AndroidInAppPurchaseManager.ActionRetrieveProducsFinished -= OnRetriveProductsFinished;
		if (result.isSuccess) {
			_isInited = true;
			instance.LoadAndWriteProducts(SA_Singleton<AndroidInAppPurchaseManager>.Instance.Inventory);
		}
		
		Debug.Log ("Connection Responce: " + result.response + " " + result.message);
	}
	
	
	
	static void OnProductPurchased (BillingResult result) {

		// No reward is granted here; it waits for the consume callback.
		if(result.isSuccess) {
			OnProcessingPurchasedProduct(result.purchase); 
		}
		Debug.Log ("Purchased Responce: " + result.response + " " + result.message);
	}
	
	static private void OnProcessingPurchasedProduct(GooglePurchaseTemplate purchase) {
		SA_Singleton<AndroidInAppPurchaseManager>.instance.consume(purchase.SKU);
	}

	// Consume logic ////////////////////////

	static void OnProductConsumed(BillingResult result) {

		if(result.isSuccess) {
			GoogleProductTemplate gp = SA_Singleton<AndroidInAppPurchaseManager>.Instance.Inventory.GetProductDetails(result.purchase.SKU);
			
			// CoinSKUS needs four entries; indexes 0 to 3 grant 10, 25, 70 and 200 gems.
			if(result.purchase.SKU == instance.CoinSKUS[0]) {
				ItemManager.instance.AddAndSaveGems(10);
				if(gp!=null)
					AnaliticsEvents.PurchaseIAPONE(gp.SKU,(decimal)gp.Price,gp.PriceCurrencyCode,null,result.purchase.signature);
			}
			if(result.purchase.SKU == instance.CoinSKUS[1]) {
				ItemManager.instance.AddAndSaveGems(25);
				if(gp!=null)
					AnaliticsEvents.PurchaseIAPTWO(gp.SKU,(decimal)gp.Price,gp.PriceCurrencyCode,null,result.purchase.signature);
			}
			if(result.purchase.SKU == instance.CoinSKUS[2]) {
				ItemManager.instance.AddAndSaveGems(70);
				if(gp!=null)
					AnaliticsEvents.PurchaseIAPTHREE(gp.SKU,(decimal)gp.Price,gp.PriceCurrencyCode,null,result.purchase.signature);
			}
			if(result.purchase.SKU == instance.CoinSKUS[3]) {
				ItemManager.instance.AddAndSaveGems(200);
				if(gp!=null)
					AnaliticsEvents.PurchaseIAPFOUR(gp.SKU,(decimal)gp.Price,gp.PriceCurrencyCode,null,result.purchase.signature);

			}
			// Sale packs: SaleONESKU gives 20 gems and 1000 coins, and SaleButton.AndroidIDs 1 to
			// 3 give 500 gems and 5000 coins, 60 gems, or 10000 coins.
			if (result.purchase.SKU == instance.SaleONESKU) {
				ItemManager.instance.AddAndSaveGems (20);
				ItemManager.instance.AddCoins (1000);
				if (gp != null)
					AnaliticsEvents.PurchaseIAPFOUR (gp.SKU, (decimal)gp.Price, gp.PriceCurrencyCode, null, null);
			}else
			if (result.purchase.SKU == SaleButton.AndroidIDs[1]) {
				ItemManager.instance.AddAndSaveGems (500);
				ItemManager.instance.AddCoins (5000);
				if (gp != null)
					AnaliticsEvents.PurchaseIAPFOUR (gp.SKU, (decimal)gp.Price, gp.PriceCurrencyCode, null, null);
			}else
			if (result.purchase.SKU == SaleButton.AndroidIDs[2]) {
				ItemManager.instance.AddAndSaveGems (60);
				if (gp != null)
					AnaliticsEvents.PurchaseIAPFOUR (gp.SKU, (decimal)gp.Price, gp.PriceCurrencyCode, null, null);
			}else
			if (result.purchase.SKU == SaleButton.AndroidIDs[3]) {
				ItemManager.instance.AddCoins(10000);
				if (gp != null)
					AnaliticsEvents.PurchaseIAPFOUR (gp.SKU, (decimal)gp.Price, gp.PriceCurrencyCode, null, null);
			}

			// The thank-you panel shows after every successful consume, including SKUs matched by
			// no branch.
			instance.ThankYou.SetActive(true);
			AnaliticsEvents.PurchaseCompleted();
		}
		Debug.Log ("Cousume Responce: " + result.response + " " + result.message);
	}
}
