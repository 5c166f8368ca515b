using Google2u;
using Xunit;

// The Google2u tables, read by id and by name through their row classes.
public class TablesTests
{
	[Fact]
	public void Sheet1RowsHoldEveryLanguage()
	{
		Assert.Equal("Free", Sheet1.Instance.GetRow(Sheet1.rowIds.free).GetStringDataByIndex(0));
		Assert.Equal("Gratis", Sheet1.Instance.GetRow("free").GetStringDataByIndex(1));
	}

	[Fact]
	public void CatAndItemRowsKeepTheNameBeforeTheLanguages()
	{
		CatsRow cat = Cats.Instance.GetRow(Cats.rowIds.skin_1);
		Assert.Equal("Neko", cat.GetStringDataByIndex(0));
		Assert.Equal("You'll never see it coming.", cat.GetStringDataByIndex(1));
		Assert.Equal("Ximena", Cats.Instance.GetRow("skin_2").GetStringDataByIndex(0));
		Assert.StartsWith("Cats like to eat fish", Items.Instance.GetRow(Items.rowIds.catalog_2).GetStringDataByIndex(1));
		Assert.StartsWith("D'après les cartoons", Items.Instance.GetRow("catalog_2").GetStringDataByIndex(3));
	}
}
