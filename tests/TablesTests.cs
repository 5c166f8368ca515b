/*
 * Checks that bio text for a cat skin and an item is read by row id through LocalizeText, that the
 * current language picks which column an item's text comes from, and that index 0 of a row is its
 * name.
 */
using Google2u;
using UnityEngine;
using Xunit;

// The Google2u tables read through LocalizeText, as the game's labels and bios read them.
[Collection("Engine")]
public class TablesTests
{
	[Fact]
	public void BiosReadNameAndLanguageColumns()
	{
		RoomData.LevelID = 0;
		LocalizeText.CurrentLenguage = SystemLanguage.English;
		Assert.Equal("Neko", LocalizeText.GetTextOnNameBIO(Cats.rowIds.skin_1));
		Assert.Equal("You'll never see it coming.", LocalizeText.GetTextOnRowBIO(Cats.rowIds.skin_1));
		Assert.StartsWith("Cats like to eat fish", LocalizeText.GetTextOnRowBIOItem(Items.rowIds.catalog_2));
		// The same item row now yields French text.
		LocalizeText.CurrentLenguage = SystemLanguage.French;
		Assert.StartsWith("D'après les cartoons", LocalizeText.GetTextOnRowBIOItem(Items.rowIds.catalog_2));
		Assert.Equal("Ximena", Cats.Instance.GetRow("skin_2").GetStringDataByIndex(0));
		Assert.Equal("Fish", Items.Instance.GetRow("catalog_2").GetStringDataByIndex(0));
	}
}
