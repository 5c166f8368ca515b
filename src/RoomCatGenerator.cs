/*
 * Editor tool: ticking isGenerating makes the next Update, in edit mode too, sort both sprite
 * lists by the number in their names and create one SceneCat object per portrait under parentNode.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

[ExecuteInEditMode]
public class RoomCatGenerator : MonoBehaviour {

    public Transform parentNode;
    public List<Sprite> catSkins;
    public List<Sprite> roomCatSprite;

    [SerializeField]
    bool isGenerating;

    void Update()
    {
        if (isGenerating)
        {
            OrderCatSkins();
            GenerateCats();
            isGenerating = false;
        }
    }

    void OrderCatSkins()
    {
        // Portraits are sorted on the name after its first five characters and room sprites after
        // the first one, so 2 comes before 10; a remainder that is not an integer makes int.Parse
        // throw.
        catSkins = catSkins.OrderBy(x => int.Parse(x.name.Substring(5, x.name.Length - 5))).ToList<Sprite>();
        roomCatSprite = roomCatSprite.OrderBy(x => int.Parse(x.name.Substring(1, x.name.Length - 1))).ToList<Sprite>();
    }

    void GenerateCats()
    {



        for (int i = 0; i < catSkins.Count; i++)
        {

            GameObject tempObject = new GameObject();
            SceneCat tempItem = tempObject.AddComponent<SceneCat>();
            SpriteRenderer tempSprite = tempObject.AddComponent<SpriteRenderer>();

            tempItem.portraitSprite = catSkins[i];
            tempItem.nameID = i;
            tempItem.ID = i;

            tempItem.name = "SceneCat_" + tempItem.nameID;
            // The lists are paired by sorted position, so roomCatSprite needs at least as many
            // entries as catSkins.
            tempSprite.sprite = roomCatSprite[i];

            tempObject.transform.SetParent(parentNode);


        }

    }
}
