using UnityEngine;
using UnityEngine.UI;
using System.Globalization;
using System;

/// <summary>
/// Shows a sale offer whose type is kept until the six-day period renews.
/// </summary>
public class WeeklySale : MonoBehaviour 
{
	public SaleButton saleButton;
	public Text SaleText;
	public RectTransform bgTransform;

	bool SaleEnabled;
	bool SaleSetted;
	float DefaultSizeDelta = 320.68f;
	float DefaultHeight = -3.43f;
	float DefaultAnchored = -71.68f;

	/// <summary>
	/// The sale layout is 159.72 taller and sits 30.22 lower than the default.
	/// </summary>
	float SaleSizeDelta = 480.40f;
	float SaleHeight = -33.65f;
	float SaleAnchored = -101.9f;

	/// <summary>
	/// Raises the enable event.
	/// </summary>
	void OnEnable () 
	{
		InitWeeklySale ();
	}

	/// <summary>
	/// Sets the size of the bg.
	/// </summary>
	/// <param name="SizeDelta">Size delta.</param>
	/// <param name="Height">Height.</param>
	/// <param name="Anchored">Anchored.</param>
	private void SetBGSize(float SizeDelta, float Height, float Anchored)
	{
		bgTransform.localPosition = new Vector3 (bgTransform.localPosition.x, Height, bgTransform.localPosition.z);
		bgTransform.anchoredPosition = new Vector2 (bgTransform.anchoredPosition.x, Anchored);
		bgTransform.sizeDelta = new Vector2 (bgTransform.sizeDelta.x, SizeDelta);
	}

	/// <summary>
	/// Enables the sale window.
	/// </summary>
	private void EnableSaleWindow()
	{
		SetBGSize (SaleSizeDelta,SaleHeight,SaleAnchored);
		saleButton.gameObject.SetActive (true);
	}

	/// <summary>
	/// Presseds the sale.
	/// </summary>
	public void PressedSale()
	{
		
	}

	/// <summary>
	/// Inits the weekly sale.
	/// </summary>
	private void InitWeeklySale()
	{
		// With no saved date this is DateTime.MinValue, so a first run starts a new period:
		// purchase and type are cleared and renewal is set six days ahead.
		if (LoadReturnDate () < System.DateTime.Now)
		{
			PlayerPrefs.DeleteKey ("WeeklySalePurchased");
			PlayerPrefs.DeleteKey ("SaleSet");
			SaveNextSaleDate (System.DateTime.Now.AddDays (6));
			SaleEnabled = true;
		}
		else
		{
			SaleEnabled = true;
		}

		SaleSetted = PlayerPrefs.HasKey ("SaleSet");
		// The window stays at default size unless Prices are loaded.
		SetBGSize (DefaultSizeDelta,DefaultHeight,DefaultAnchored);
		if (SaleEnabled)
		{
			if (!SaleSetted)
			{
				if (AndroidPurchaseManager.instance.Prices != null)
				{
					EnableSaleWindow ();
					string lSaleType = saleButton.RandomizeSaleType (true);
					SaleText.text = AndroidPurchaseManager.instance.Prices [lSaleType];
					// Storing the type keeps the same offer on every open until the period ends.
					PlayerPrefs.SetInt ("SaleSet", saleButton.GetSaleType());
				}
			}
			else
			{
				if (AndroidPurchaseManager.instance.Prices != null)
				{
					EnableSaleWindow ();
					string lSaleType = saleButton.SetSaleType (PlayerPrefs.GetInt ("SaleSet"),true);
					SaleText.text = AndroidPurchaseManager.instance.Prices [lSaleType];
				}
			}
		}
	}

	/// <summary>
	/// Loads the return date.
	/// </summary>
	/// <returns>The return date.</returns>
	public static DateTime LoadReturnDate()
	{
		DateTime result = DateTime.MinValue;

		if (PlayerPrefs.HasKey ("NextHappyParty"))
		{
			// The date is written and parsed in the invariant culture, so a change of device locale
			// still reads it.
			result = DateTime.Parse (PlayerPrefs.GetString("NextHappyParty") , System.Globalization.CultureInfo.InvariantCulture , DateTimeStyles.AssumeLocal);
		}
		return result;
	}

	/// <summary>
	/// Saves the next sale date.
	/// </summary>
	/// <param name="iDate">I date.</param>
	public static void SaveNextSaleDate (DateTime iDate)
	{
		PlayerPrefs.SetString ("NextHappyParty", iDate.ToString (CultureInfo.InvariantCulture));
		PlayerPrefs.Save ();
	}


}
