/*
 * Chooses a sale, shows that sale's node and returns its store product id for Android or iOS.
 * AndroidIDs, iOSIDs and SaleNodes are all indexed by the eSale value, so they must stay in the
 * same order.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;

public class SaleButton : MonoBehaviour {

	public eSale SaleType;
	GameObject LastSaleNodes;
	public GameObject[] SaleNodes;
	
	
	bool WeeklySale;
	public static string[] AndroidIDs = new string[]{"com.daldanex.kleptocats.specialdeal","com.daldanex.kleptocats.megasale","com.daldanex.kleptocats.gempacksale","com.daldanex.kleptocats.coinpacksale"};
	public static string[] iOSIDs = new string[]{"com.daldanex.kleptocats1.specialdeal","com.daldanex.kleptocats1.megasale","com.daldanex.kleptocats1.gempacksale","com.daldanex.kleptocats1.coinpacksale"};

	public string SetSaleType(int Index, bool isAndroid){
		SaleType = (eSale)Index;
		UpdateSaleData();
		
		if(isAndroid){
			return AndroidIDs[(int)SaleType];
		}else{
			return iOSIDs[(int)SaleType];
		}
	}

	public int GetSaleType(){
		return (int)SaleType;
	}

	public string RandomizeSaleType(bool isAndroid){
		// The very first randomized sale is always FIRSTSALE, remembered through a PlayerPrefs
		// flag. Later ones draw 0 to 3, since the integer Range excludes its upper bound.
		if(!PlayerPrefs.HasKey("FirstSale")){
			PlayerPrefs.SetInt("FirstSale",1);
			SaleType = eSale.FIRSTSALE;
		}else{
			SaleType = 
				(eSale)UnityEngine.Random.Range(0,4);
		}
		UpdateSaleData();
		
		if(isAndroid){
			return AndroidIDs[(int)SaleType];
		}else{
			return iOSIDs[(int)SaleType];
		}
	}
	
	public void Tap(){
		IOSPurchaseManager.instance.TryPurchaseSKU(iOSIDs[(int)SaleType]);
		AndroidPurchaseManager.instance.TryPurchaseSKU(AndroidIDs[(int)SaleType]);
	}
	
	void UpdateSaleData(){
		// Hides the node shown before, so only one sale node is active.
		if(LastSaleNodes != null){
			LastSaleNodes.SetActive(false);
		}
		
		LastSaleNodes = SaleNodes[(int)SaleType];
		SaleNodes[(int)SaleType].SetActive(true);
	}
}
