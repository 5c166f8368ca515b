/*
 * Keeps the bell button usable when the player has 100 coins or has not yet used the free bell,
 * which the FREEBELL key records. The first ring is free; later rings cost 100 coins after a
 * confirmation box. Either way the bell animates and, after 0.55 s, the main cat is forced to
 * return.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class OnCoinEnable : MonoBehaviour
{

	public Button mButton;
	public Animator mAnimator;
	private bool firstEnable = true;
	public Text PriceLabel;
	// Use this for initialization
	IEnumerator Start ()
	{
		mButton.interactable = false;
		// Polls each frame until ItemManager exists, then follows coin changes.
		while (ItemManager.instance == null) {
			yield return null;
		}
		mAnimator = GetComponent<Animator> ();
		ItemManager.instance.CoinsChanged += UpdateButtonStatus;
		UpdateButtonStatus (ItemManager.instance.GetCoins ());
	}

	void OnEnable ()
	{
		// On the first enable ItemManager may not exist yet; Start covers that case.
		if (ItemManager.instance != null)
			UpdateButtonStatus (ItemManager.instance.GetCoins ());
		firstEnable = false;
	}

	void UpdateButtonStatus (int iCoins)
	{
		if (mAnimator != null) {
			mAnimator.ResetTrigger ("Animate");
		}
		if (iCoins >= 100 ||  !PlayerPrefs.HasKey ("FREEBELL")) {
			mButton.interactable = true;
			if (PriceLabel != null) {
				
				PriceLabel.color = new Color(1f, 1f, 1f, 1f);
			}
		} else {
			mButton.interactable = false;
			if (PriceLabel != null) {
				PriceLabel.color = new Color(1f, 1f, 1f, 0.5f);
			}
		}
	}

	public void CallBellPopUp(){
		if (PlayerPrefs.HasKey ("FREEBELL")) {
			InventoryManager.instance.questionBox.EnableBox (LocalizeText.GetTextOnRow (Google2u.Sheet1.rowIds.confirm_bell), BuyCatReturn, null);
		} else {
			PlayerPrefs.SetInt ("FREEBELL", 1 );
			SoundManager.instance.PlaySound ("Bell");
			StartCoroutine (CallCatWDelay ());
		}
	}
	public void BuyCatReturn ()
	{
	
		if (ItemManager.instance != null) {
			mButton.interactable = false;
			if(PlayerPrefs.HasKey("FREEBELL")){
				// Coins are charged only after the free bell has been used.
				ItemManager.instance.UseCoins (100);
			}else{
				PlayerPrefs.SetInt("FREEBELL", 1);
			}
			SoundManager.instance.PlaySound ("Bell");
			StartCoroutine (CallCatWDelay ());

		}
	}

	private IEnumerator CallCatWDelay(){
		if (mAnimator != null) {
			mAnimator.SetTrigger ("Animate");
		}
		yield return new WaitForSeconds (0.55f);
		AnaliticsEvents.BuyBellEvent();
		Cat.maincat.ForceCatReturn ();
	}



}
