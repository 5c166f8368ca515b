/// <summary>
/// Sale types in the order of SaleButton's id arrays and SaleNodes. FIRSTSALE is the special deal,
/// the sale AndroidPurchaseManager pays as SaleONESKU.
/// </summary>
public enum eSale {
	FIRSTSALE = 0,
	MEGASALE = 1,
	GEMPACKSALE = 2,
	COINPACKSALE = 3
}
