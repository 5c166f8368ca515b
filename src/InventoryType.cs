/// <summary>
/// The album's two collections; OpenCollectorById casts the selector buttons' int to it.
/// </summary>
public enum InventoryType {
	items = 0,
	cats = 1
}
