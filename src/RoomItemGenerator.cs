/*
 * Editor tool: ticking isGenerating makes the next Update, in edit mode too, sort roomSprites by
 * the number after the first five characters of each name and create one SceneItem per sprite
 * under parentNode, with its ID and object name set to its sorted index.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

[ExecuteInEditMode]

public class RoomItemGenerator : MonoBehaviour {

    public Transform parentNode;

    public List<Sprite> roomSprites;

    [SerializeField]
    bool isGenerating;
	
	void Update () {
	    if(isGenerating)
        {
            OrderItem();
            GenerateRoomItems();
            isGenerating = false;
        }
	}

    void OrderItem()
    {
        roomSprites = roomSprites.OrderBy(x => int.Parse(x.name.Substring(5, x.name.Length - 5))).ToList<Sprite>();
    }
    void GenerateRoomItems()
    {
        
         

        for (int i = 0; i < roomSprites.Count;i++ )
        {
          
            // Each run adds a new set of objects; existing children of parentNode are left in
            // place.
            GameObject tempObject = new GameObject();
            SceneItem tempItem = tempObject.AddComponent<SceneItem>();
            SpriteRenderer tempSprite = tempObject.AddComponent<SpriteRenderer>();

            tempObject.transform.parent = transform;
            tempItem.ID = i;
            tempObject.name = i.ToString();
            tempSprite.sprite = roomSprites[i];

			tempObject.transform.SetParent(parentNode);


        }
       
    }


}
