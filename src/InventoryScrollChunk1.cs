using UnityEngine;

/// <summary>
/// One boutique page: its 16 StoreItem slots and the page DresserManager draws on them.
/// </summary>
public class InventoryScrollChunk1 : MonoBehaviour {

	public int CurrentPage;
	public StoreItem[] StoreItems;

	bool PositionSaved = false;
	Vector3 OriginalPosition;

	public void ResetPosition()
	{
		// The first call keeps where the scene placed the page, before anything moved it.
		if (!PositionSaved) {
			PositionSaved = true;
			OriginalPosition = transform.localPosition;
		}
		transform.localPosition = OriginalPosition;
		CurrentPage = 0;
	}
}
