/*
 * Loads the Image's sprite from the Resources path in url each time the object is enabled and
 * unloads it on disable; the Image component is looked up once and cached.
 */
using UnityEngine;
using UnityEngine.UI;

public class ResourcesUIImage : MonoBehaviour
{
    public string url;

    private Image _image;

    private Image image
    {
        get
        {
            if (_image == null)
            {
                _image = this.gameObject.GetComponent<Image>();
            }

            return _image;
        }
    }
    void OnEnable()
    {
        image.sprite = Resources.Load<Sprite>(url);
    }
    void OnDisable()
    {
        if (image.sprite != null)
            Resources.UnloadAsset(image.sprite);
    }
}
