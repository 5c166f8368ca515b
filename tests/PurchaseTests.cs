/*
 * Tests the purchase managers, the sale button and the weekly sale on a scene made by BuildScene.
 * BuildScene registers the products the Android store returns and builds the managers with the
 * sale button and weekly sale inactive. It then steps once so the prices are fetched. Tests read
 * the prices, turn the weekly sale on, or mark products paid and tap the sale button.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stores and the sales. The sale products cost $1.00 to $1.03 in eSale order; one coin pack
// ("gems10") is in the store and the others are not.
[Collection("Engine")]
public class PurchaseTests
{
	AndroidPurchaseManager android;
	SaleButton sale;
	WeeklySale weekly;

	void BuildScene()
	{
		for (int i = 0; i < SaleButton.AndroidIDs.Length; i++)
			AndroidInAppPurchaseManager.RegisterProduct(SaleButton.AndroidIDs[i], 1f + i / 100f);
		AndroidInAppPurchaseManager.RegisterProduct("gems10", 1.99f);
		EngineHost.Build(() => {
			ItemManager.instance = TestHost.Add<ItemManager>("ItemManager");
			android = TestHost.Add<AndroidPurchaseManager>("AndroidPurchaseManager");
			// Only gems10 is registered, so only PriceLabels[0] gets a price and gems25 never
			// enters Prices.
			android.CoinSKUS = new[] { "gems10", "gems25", "gems70", "gems200" };
			android.PriceLabels = new Text[4];
			for (int i = 0; i < 4; i++)
				android.PriceLabels[i] = TestHost.Add<Text>("PriceLabel" + i);
			android.SaleONESKU = SaleButton.AndroidIDs[0];
			android.ThankYou = new GameObject("ThankYou");
			android.ThankYou.SetActive(false);
			TestHost.Add<IOSPurchaseManager>("IOSPurchaseManager");
			sale = TestHost.Add<SaleButton>("Sale");
			sale.SaleNodes = new GameObject[4];
			for (int i = 0; i < 4; i++)
			{
				sale.SaleNodes[i] = new GameObject("SaleNode" + i);
				sale.SaleNodes[i].SetActive(false);
			}
			// Both sale objects start inactive, so turning the weekly sale on in a test is what
			// shows them.
			sale.gameObject.SetActive(false);
			weekly = TestHost.Add<WeeklySale>("WeeklySale");
			weekly.saleButton = sale;
			weekly.SaleText = TestHost.Add<Text>("SaleText");
			weekly.bgTransform = TestHost.Add<RectTransform>("SaleBG");
			weekly.gameObject.SetActive(false);
		});
		EngineHost.Step();
	}

	[Fact]
	public void RetrievedProductsFillPricesAndDrawTheLabels()
	{
		TestHost.Boot();
		BuildScene();
		Assert.Equal("$1.99", android.Prices["gems10"]);
		Assert.Equal("$1.99", android.PriceLabels[0].text);
		Assert.Equal("$1.99", PlayerPrefs.GetString("gems10 price"));
		Assert.False(android.Prices.ContainsKey("gems25"));
	}

	[Fact]
	public void WeeklySaleShowsTheFirstSaleOncePricesExist()
	{
		TestHost.Boot();
		BuildScene();
		weekly.gameObject.SetActive(true);
		Assert.True(sale.gameObject.activeSelf);
		Assert.True(sale.SaleNodes[(int)eSale.FIRSTSALE].activeSelf);
		Assert.Equal("$1.00", weekly.SaleText.text);

		// The renewal date still reads after the device's region changes.
		string renewal = PlayerPrefs.GetString("NextHappyParty");
		weekly.gameObject.SetActive(false);
		CultureInfo culture = CultureInfo.CurrentCulture;
		// The renewal date is read again under a culture with another calendar and must come back
		// unchanged. The culture is restored in finally.
		CultureInfo.CurrentCulture = new CultureInfo("th-TH");
		try {
			weekly.gameObject.SetActive(true);
		} finally {
			CultureInfo.CurrentCulture = culture;
		}
		Assert.Equal(renewal, PlayerPrefs.GetString("NextHappyParty"));
		Assert.Empty(EngineHost.Errors);
	}

	[Fact]
	public void SaleTapAnsweredUnpaidGrantsNothing()
	{
		TestHost.Boot();
		BuildScene();
		// The mega sale is tapped with nothing marked paid, so no gems, no coins and no thank-you.
		sale.SetSaleType((int)eSale.MEGASALE, false);
		sale.Tap();
		Assert.Equal(0, ItemManager.instance.GetGems());
		Assert.Equal(0, ItemManager.instance.GetCoins());
		Assert.False(android.ThankYou.activeSelf);
	}

	[Fact]
	public void APaidIOSSaleGrantsWhatItsAndroidTwinGrants()
	{
		TestHost.Boot();
		BuildScene();
		ItemManager items = ItemManager.instance;
		for (int i = 0; i < 4; i++)
		{
			sale.SetSaleType(i, false);
			int gems = items.GetGems(), coins = items.GetCoins();
			// Each sale is paid on iOS first and then as the Android product with the same index.
			// The second grant is the total change minus the iOS one, and the two must match.
			IOSInAppPurchaseManager.MarkPaid(SaleButton.iOSIDs[i]);
			sale.Tap();
			int iosGems = items.GetGems() - gems, iosCoins = items.GetCoins() - coins;
			Assert.True(iosGems + iosCoins > 0);
			AndroidInAppPurchaseManager.MarkPaid(SaleButton.AndroidIDs[i]);
			sale.Tap();
			Assert.Equal(iosGems, items.GetGems() - gems - iosGems);
			Assert.Equal(iosCoins, items.GetCoins() - coins - iosCoins);
		}
		Assert.True(android.ThankYou.activeSelf);
	}
}
