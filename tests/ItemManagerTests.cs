/*
 * Checks item state through the CoreLoop harness. After a restart, the room shows the saved skins
 * and items, and the coin and gem labels show the saved wallet. Bought luck shows on a lucky
 * button, and mood stays within its two ends.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[Collection("Engine")]
public class ItemManagerTests
{
	[Fact]
	public void RoomLoadShowsTheSavedCollectionAndWallet()
	{
		CoreLoop s = CoreLoop.Boot(5, 3);
		s.Trip();
		s.items.UnlockSkin(2);
		s.items.AddAndSaveGems(7);
		int coins = s.items.GetCoins();

		// Coins is read before the restart so that the coin label loaded afterwards can be
		// compared with it.
		s = s.Restart(5, 3);
		Assert.Equal(2, s.Shown(s.room.transform.GetChild(2)));
		Assert.Equal(1, s.Shown(s.room.transform.GetChild(1)));
		Assert.True(s.items.RoomCats[2].gameObject.activeSelf);
		Assert.Equal(new KeyValuePair<float, float>(1, 4), s.items.GetItemRatio());
		Assert.Equal(new KeyValuePair<float, float>(1, 3), s.items.GetSkinRatio());
		Assert.Equal(2, PlayerPrefs.GetInt("Rooms/MainOnRoom_UNLOCKED_ITEMS_COUNT"));
		Assert.Equal(coins.ToString(), s.inventory.CoinText.text);
		Assert.Equal("7", s.inventory.GemText.text);
	}

	[Fact]
	public void BoughtLuckShowsOnTheLuckyButton()
	{
		CoreLoop s = CoreLoop.Boot(2, 1);
		SetEnabledOnLuck luck = null;
		EngineHost.Build(() => {
			luck = TestHost.Add<Button>("LuckySend").gameObject.AddComponent<SetEnabledOnLuck>();
			luck.LuckText = TestHost.Add<Text>("LuckText");
		});
		Assert.False(luck.GetComponent<Button>().interactable);

		s.items.AddCoins(120);
		s.inventory.BuyLuck();
		s.inventory.BuyLuck();
		Assert.Equal("Use 2% Luck", luck.LuckText.text);
		// Buying far past the top leaves the label at 100% and GetFixedLuck at 1, with 18 of the
		// 120 coins left.
		for (int i = 0; i < 100; i++)
			s.inventory.BuyLuck();
		Assert.Equal("100% YES", luck.LuckText.text);
		Assert.Equal(1f, s.items.GetFixedLuck());
		Assert.Equal(18, s.items.GetCoins());
		s.items.UseCoins(18);
		// With an empty wallet, one more purchase leaves the coins at 0, not below it.
		s.inventory.BuyLuck();
		Assert.Equal(0, s.items.GetCoins());
	}

	[Fact]
	public void MoodStaysBetweenEmptyAndFull()
	{
		CoreLoop s = CoreLoop.Boot(2, 1);
		// Pushing 150 up and then 300 down goes past both ends, and the label is held at 100% and
		// then at 0%.
		s.items.AddHappiness(150);
		Assert.Equal("100%", s.inventory.MoodText.text);
		s.items.AddHappiness(-300);
		Assert.Equal("0%", s.inventory.MoodText.text);
	}
}
