/*
 * Static wrappers over Unity Analytics. Each method sends one event: either a CustomEvent with a
 * fixed or built name and an optional parameter dictionary, or a Transaction for a completed
 * in-app purchase. Callers need no instance of the component to send any of them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class AnaliticsEvents : MonoBehaviour {

	int totalPotions = 5; 
	int totalCoins = 100;
	string weaponID = "Weapon_102";

	void Start () {
		
	}

	public static void FirstGoldenCat()
	{
		Analytics.CustomEvent("Golde_Cat_Tutorial",new Dictionary<string,object>{});
	}

	public static void FullInventory()
	{
		Analytics.CustomEvent("Full_Inventoryl",new Dictionary<string,object>{});
	}

	/// <summary>
	/// Sends the score as the "score" parameter, so values can be aggregated under one event name.
	/// </summary>
	public static void GoldenCatScore(int score)
	{
		Analytics.CustomEvent("Golden_Cat_Score", new Dictionary<string, object>{
			{"score",score}
		});
	}

	/// <summary>
	/// The count is appended to the name, so each count becomes its own event; e.g. 3 sends
	/// "DailyReward_3".
	/// </summary>
	public static void CallDailyReward(int RewardCount)
	{
		Analytics.CustomEvent("DailyReward_"+RewardCount,new Dictionary<string,object>{});
	}

	/// <summary>
	/// Same naming as CallDailyReward: ItemCount 7 sends "NewItem_7", and CallNewCatEvent builds
	/// "NewCat_" names likewise.
	/// </summary>
	public static void CallNewItemEvent(int ItemCount)
	{
		Analytics.CustomEvent("NewItem_"+ItemCount,new Dictionary<string,object>{});
	}
	public static void CallNewCatEvent(int CatCount)
	{
		Analytics.CustomEvent("NewCat_"+CatCount,new Dictionary<string,object>{});
	}

	public static void RateUsGood(){
		Analytics.CustomEvent("Rate: Yes",new Dictionary<string,object>{});
	}
	public static void RateUsBad(){
		Analytics.CustomEvent("Rate: No",new Dictionary<string,object>{});
	}
	public static void RateUsLater(){
		Analytics.CustomEvent("Rate: Layer",new Dictionary<string,object>{});
	}
	/// <summary>
	/// Sends nothing; calling it has no effect.
	/// </summary>
	public static void TipLuckEvent(){

	}

	/// <summary>
	/// Ammount is sent under the "bubbles popped" key of the "Exit Game" event.
	/// </summary>
	public static void ExitPopperGame(int Ammount){
		Analytics.CustomEvent("Exit Game", new Dictionary<string, object>{
			{"bubbles popped",Ammount}
		});
	}

	public static void SendCatNormalTravel(){
		Analytics.CustomEvent("Send Cat Random",new Dictionary<string, object>{});
	}
	/// <summary>
	/// percentage is sent as a parameter rather than in the name, so all lucky sends share one
	/// event.
	/// </summary>
	public static void SendCatLuckyTravel(int percentage){
		Analytics.CustomEvent("Send Cat Lucky", new Dictionary<string, object>{
			{"percentage",percentage}
		});
	}

	public static void BuyBellEvent(){
		Analytics.CustomEvent("Buy Bell", new Dictionary<string, object>{});
	}

	public static void InventoryEvent(){
		Analytics.CustomEvent("Inventory", new Dictionary<string, object>{});
	}

	public static void CatalogEvent(){
		Analytics.CustomEvent("Cat-alog", new Dictionary<string, object>{});
	}
	public static void ChangedCatEvent(int Value){
		Analytics.CustomEvent("Changed Cat", new Dictionary<string, object>{
			{ "catid",Value}
		});
	}
	public static void ClickedNotificationEvent(){
		Analytics.CustomEvent("Clicked Notification", new Dictionary<string, object>{});
	}
	public static void FeedCatEvent(){
		Analytics.CustomEvent("Feed Cat", new Dictionary<string, object>{});
	}
	public static void PetCatEvent(){
		Analytics.CustomEvent("Pet Cat", new Dictionary<string, object>{});
	}
	/// <summary>
	/// The caller's string is the whole event name, so each distinct TutorialID is a separate
	/// event.
	/// </summary>
	public static void TutorrialEvent(string TutorialID){
		Analytics.CustomEvent(TutorialID, new Dictionary<string, object>{});
	}
	public static void WatchAdOnAlbumEvent(){

		Analytics.CustomEvent("Watch Ad Album", new Dictionary<string, object>{});
	}

	public static void WatchAdBell(){

		Analytics.CustomEvent("Watch Ad Bell", new Dictionary<string, object>{});
	}
	public static void PurchaseCatOnAlbumEvent(){

		Analytics.CustomEvent("Purchase Cat Album", new Dictionary<string, object>{});
	}
	public static void PurchaseIAPAlbum(){

		Analytics.CustomEvent("Purchase IAP Album", new Dictionary<string, object>{});
	}
	public static void WatchAdOnBanner(){

		Analytics.CustomEvent("Watch Ad Banner", new Dictionary<string, object>{});
	}
	public static void PurchaseCatOnBanner(){

		Analytics.CustomEvent("Purchase Cat Banner", new Dictionary<string, object>{});
	}
	public static void PurchaseIAPBanner(){

		Analytics.CustomEvent("Purchase IAP Banner", new Dictionary<string, object>{});
	}


	/// <summary>
	/// Forwards all five arguments unchanged to Analytics.Transaction; PurchaseIAPTHREE, FOUR and
	/// ONE do the same, so only the caller's choice of method differs. The consume handler passes
	/// null for receipt and sometimes for signature.
	/// </summary>
	public static void PurchaseIAPTWO(string productId,decimal price, string currency, string receipt, string signature)
	{
		Analytics.Transaction(productId,price,currency,receipt,signature);
	}
	public static void PurchaseIAPTHREE(string productId,decimal price, string currency, string receipt, string signature)
	{
		Analytics.Transaction(productId,price,currency,receipt,signature);
	}

	public static void PurchaseIAPFOUR(string productId,decimal price, string currency, string receipt, string signature){
	
		Analytics.Transaction(productId,price,currency,receipt,signature);
	
	}
	public static void PurchaseIAPONE(string productId,decimal price, string currency, string receipt, string signature){
		
		Analytics.Transaction(productId,price,currency,receipt,signature);

	}

	/// <summary>
	/// Sends nothing, though the consume handler calls it after each successful consume.
	/// </summary>
	public static void PurchaseCompleted()
	{
		
	}


	/// <summary>
	/// "ShopStep_2" follows "ShopStep_1" from OpenShop, giving a two-step shop funnel; the purchase
	/// manager sends it only when the store is connected.
	/// </summary>
	public static void ClickPurchaseButton()
	{
		Analytics.CustomEvent("ShopStep_2",new Dictionary<string,object>{});
	}

	public static void OpenShop()
	{
		Analytics.CustomEvent("ShopStep_1", new Dictionary<string, object>{});
	}

	public static void OpenBoutiqueEvent(){
		Analytics.CustomEvent("Boutique_Open", new Dictionary<string, object>{});
	}
	/// <summary>
	/// part becomes the parameter key and Value its value; e.g. part "hat" with Value 4 sends
	/// {"hat": 4}. WearAccesory builds the same shape.
	/// </summary>
	public static void BuyAccesory(int Value, string part){
		Analytics.CustomEvent("BuyAccesory", new Dictionary<string, object>{{part,Value}});
	}
	public static void WearAccesory(int Value, string part){
		Analytics.CustomEvent("WearAccesory", new Dictionary<string, object>{{part,Value}});
	}
	public static void ShareEvent(){
		Analytics.CustomEvent("Share", new Dictionary<string, object>{});
	}
	public static void ShareNewCatEvent(){
		Analytics.CustomEvent("Share_NewCat", new Dictionary<string, object>{});
	}
	public static void ShareRoomEvent(){
		Analytics.CustomEvent("Share_Room", new Dictionary<string, object>{});
	}
	public static void ExchangedCoinsEvent(){
		Analytics.CustomEvent("Exchanged coins for gems", new Dictionary<string, object>{});
	}
	public static void ExchangedGemsEvent(){
		Analytics.CustomEvent("Exchanged gems for coins", new Dictionary<string, object>{});
	}
	/// <summary>
	/// Value is sent under the "when" key.
	/// </summary>
	public static void DogVisitedEvent(int Value){
		Analytics.CustomEvent("Dog Visited", new Dictionary<string, object>{
			{"when",Value}
		});
	}
	/// <summary>
	/// Sends nothing.
	/// </summary>
	public static void LuckyTutorialTriggered(int Value){
	}
}
