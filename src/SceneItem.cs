using UnityEngine;

/// <summary>
/// Script that loads the catalog and room sprites of an item by its ID
/// for the currently loaded room
/// </summary>

public class SceneItem : MonoBehaviour
{
	/// <summary>
	/// The sprite paths use LoadName, so they resolve against the room loaded when first read.
	/// </summary>
	public int ID = -1;
	Sprite _holdeableSprite;
	
	public Sprite holdeableSprite {
		get {
			if( _holdeableSprite == null ) {
                // Cached after first load; a room change after that keeps the old sprite.
                _holdeableSprite = Resources.Load<Sprite>(RoomData.LoadName + "Sprites/CatalogItems/catalog-" + ID);
            }
			return _holdeableSprite;
		}
	}
		
	public void LoadSpriteData(){
		GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(RoomData.LoadName + "Sprites/RoomItems/room-" +ID);
	}
}
