/*
 * Reflects on each enable whether a PlayerPrefs key exists. With DisableObject off, the key makes
 * the Button interactable and the child images fully opaque. With it on, the key shows a Text and
 * dims the images instead, so the images read the opposite way in the two modes.
 */
using UnityEngine;
using UnityEngine.UI;

public class OnEnableDisablePref : MonoBehaviour
{

	public string keyname;
	public bool DisableObject;
	public Image[] ChildImages;

	void OnEnable ()
	{

		// Only whether the key exists is checked; its stored value is ignored.
		if (!PlayerPrefs.HasKey (keyname)) {
			if (!DisableObject) {
				GetComponent<Button> ().interactable = false;
				if (ChildImages != null && ChildImages.Length > 0) {
					for (int i = 0; i < ChildImages.Length; i++) {
						// Only alpha changes; each image keeps its colour.
						ChildImages [i].color = new Color (ChildImages [i].color.r, ChildImages [i].color.g, ChildImages [i].color.b, 0.5f);
					}
				}
			} else {
				GetComponent<Text> ().enabled = false;
				if (ChildImages != null && ChildImages.Length > 0) {
					for (int i = 0; i < ChildImages.Length; i++) {
						ChildImages [i].color = new Color (ChildImages [i].color.r, ChildImages [i].color.g, ChildImages [i].color.b, 1f);
					}
				}
			}
		
		} else {
			if (!DisableObject) {
				GetComponent<Button> ().interactable = true;
				if (ChildImages != null && ChildImages.Length > 0) {
					for (int i = 0; i < ChildImages.Length; i++) {
						ChildImages [i].color = new Color (ChildImages [i].color.r, ChildImages [i].color.g, ChildImages [i].color.b, 1f);
					}
				}
			} else {
				GetComponent<Text> ().enabled = true;
				if (ChildImages != null && ChildImages.Length > 0) {
					for (int i = 0; i < ChildImages.Length; i++) {
						ChildImages [i].color = new Color (ChildImages [i].color.r, ChildImages [i].color.g, ChildImages [i].color.b, 0.5f);
					}
				}
			}
		}
	}
}
