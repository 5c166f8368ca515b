/*
 * Sets up a cat share panel with one of two share buttons. Each Enable method shows the given cat
 * skin with the exit image visible and the name hidden. The matching ShareCat method then hides
 * the exit image and that button and shows the cat's name, looked up from the sprite.
 */
using UnityEngine;
using UnityEngine.UI;
public class NewCatShare : MonoBehaviour
{

	public Image CatImage;
	public Image BgImage;
	public GameObject ShareButton;
	public GameObject ExitImage;
	public Text CatName;
    public GameObject ShareButtonWithout;

	public void EnableCatShare(Sprite CatSkin)
	{
		BgImage.sprite = SpriteManager.instance.ShareBGSprite;
		ExitImage.SetActive(true);
		CatName.gameObject.SetActive(false);
		ShareButton.gameObject.SetActive(true);
	    ShareButtonWithout.gameObject.SetActive(false);
		CatImage.sprite = CatSkin;
	}

    public void EnableCatShareWithout(Sprite CatSkin)
    {
        BgImage.sprite = SpriteManager.instance.ShareBGSprite;
        ExitImage.SetActive(true);
        CatName.gameObject.SetActive(false);
        ShareButton.gameObject.SetActive(false);
        ShareButtonWithout.gameObject.SetActive(true);
        CatImage.sprite = CatSkin;
    }

	public void ShareCatEvent()
	{
		ExitImage.SetActive(false);
		CatName.gameObject.SetActive(true);
		// The name comes from the sprite set by an Enable call, so one of those must run first.
		CatName.text = BioManager.GetCatName(CatImage.sprite);
		ShareButton.gameObject.SetActive(false);
	}

    public void ShareCatEventWithout()
    {
        ExitImage.SetActive(false);
        CatName.gameObject.SetActive(true);
        CatName.text = BioManager.GetCatName(CatImage.sprite);
        ShareButtonWithout.gameObject.SetActive(false);
    }


}
