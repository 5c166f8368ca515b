/*
 * Runs a tutorial and count-based unlocks around the main cat. Start loads the last saved room,
 * then either hides the room and starts the skin roll with the camera and cat locked, or, once
 * LastTutorialPath is saved, shows the room and game UI directly. In both cases it waits for
 * Cat.maincat and hooks its events. The tutorial advances through a chain of cat event handlers,
 * each subscribing the next step and unsubscribing itself, plus button handlers for the closing
 * dialogues. PlayerPrefs keys mark one-time steps so they do not repeat on later runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class TutorialManager : MonoBehaviour 
{
	public GameObject BuyCatTutorial;
	public GameObject StopButton;
	public GameObject ConfirmButton;
	public GameObject RerrollCatSkins;
	public GameObject LastChance;
	public GameObject RoomTutorialUI;
	public GameObject WaitCatTutorial;
	public GameObject CatReturnedUI;
	public GameObject UnlockMoreCatsUI;
	public GameObject MoodTutorialWindow;
	public GameObject BoutiqueTutorialWindow;
	public GameObject LastDialogueUI;
	public GameObject WelcomeUpdateUI;
	public GameObject GameUI;
	public SpriteRenderer Room;
	/// <summary>
	/// Objects revealed as the count passed to UpdateCountTriggers reaches each pair's
	/// TriggerCount.
	/// </summary>
	public List<CountTriggerPair> CountTriggerPairs = new List<CountTriggerPair> ();
	/// <summary>
	/// Loop condition of SwitchRandomCat; the shown code only ever sets it to false, so spinning is
	/// ended by StopAllCoroutines in LockCatSkin.
	/// </summary>
	bool Continue;
	/// <summary>
	/// Number of rolls started; the second roll shows LastChance, and its stop goes straight to
	/// ContinueToGame.
	/// </summary>
	int rollCount;
	bool FirstTutorial = true;

	/// <summary>
	/// Tryies the enable boutique tutorial window.
	/// </summary>
	public void TryEnableBoutiqueTutorialWindow()
	{
		// The key is written before the delay starts, so further item-taken events within those
		// three seconds cannot queue a second window or a second 100-coin grant.
		if (!PlayerPrefs.HasKey ("BoutiqueTutorial") && Cat.TheftCount > 7)
		{
			PlayerPrefs.SetInt ("BoutiqueTutorial", 1);
			StartCoroutine (BoutiqueTutorialDelay ());
		}
	}

	/// <summary>
	/// Boutiques the tutorial delay.
	/// </summary>
	/// <returns>The tutorial delay.</returns>
	private IEnumerator BoutiqueTutorialDelay()
	{
		yield return new WaitForSeconds (3.0f);
		ItemManager.instance.AddCoins (100);
		BoutiqueTutorialWindow.SetActive (true);
	}
		
	/// <summary>
	/// Loads the room and starts either the tutorial or the game.
	/// </summary>
	private IEnumerator Start()
	{
		if (PlayerPrefs.HasKey ("LastCatRoom"))
		{
			RoomData.LoadRoom (PlayerPrefs.GetInt ("LastCatRoom"));
		}
		else
		{
			RoomData.LoadRoom (0);
		}

		GameUI.SetActive (true);
		GameUI.SetActive (false);

		if (!PlayerPrefs.HasKey ("LastTutorialPath"))
		{
			// The room starts fully transparent; FadeToAppear raises its alpha once the skin is
			// confirmed.
			Room.color = new Color (1, 1, 1, 0);
			yield return new WaitForSeconds (0.5f);
			if (FirstTutorial)
			{
				Camera.main.GetComponent<CameraDrag> ().locked = true;
				AnaliticsEvents.TutorrialEvent ("Tutorial1");
				RollCatSkins ();
				yield return null;
				Cat.maincat.locked = true;
				PlayerPrefs.SetInt ("Update1.5_Welcome", 1);
			}
		}
		else
		{
			if (!PlayerPrefs.HasKey ("Update1.5_Welcome"))
			{
				PlayerPrefs.SetInt ("Update1.5_Welcome", 1);
				WelcomeUpdateUI.SetActive (true);
			}
			GameUI.SetActive (true);
			Room.color = new Color (1, 1, 1, 1);
		}
		// Both branches wait here until the main cat exists, because the subscriptions below
		// dereference Cat.maincat.
		while (Cat.maincat==null)
		{
			yield return null;
		}
		Cat.maincat.CatTripsUpdate += UpdateCountTriggers;
		Cat.maincat.CatItemTaken += AddGemsAndTutorial;
		if (!PlayerPrefs.HasKey ("BoutiqueTutorial"))
			Cat.maincat.CatItemTaken += TryEnableBoutiqueTutorialWindow;
		// Applies the current theft count once, so the pairs reflect saved progress without
		// waiting for the next trip update.
		UpdateCountTriggers (Cat.TheftCount);
		while (ItemManager.instance == null)
		{
			yield return null;
		}

	}

	/// <summary>
	/// Closes the game object.
	/// </summary>
	/// <param name="iObject">I object.</param>
	public void CloseGameObject(GameObject iObject)
	{
		iObject.SetActive (false);
	}

	/// <summary>
	/// Updates the count triggers.
	/// </summary>
	/// <param name="x">The current count.</param>
	public void UpdateCountTriggers(int x)
	{
		// Example with x = 4 and pairs at 2, 4 and 7: the 2 object is shown, the 4 object is shown
		// and sends Tutorial8 once, and the 7 object and its first child are hidden.
		for (int i = 0; i < CountTriggerPairs.Count; i++)
		{
			if (CountTriggerPairs [i].TriggerCount < x)
			{
				CountTriggerPairs [i].lObject.SetActive (true);
			}
			else if (CountTriggerPairs [i].TriggerCount == x)
			{
				CountTriggerPairs [i].lObject.SetActive (true);
				if (CountTriggerPairs [i].TriggerCount == 4) //TriggerMini
				{
					if (!PlayerPrefs.HasKey ("MINITRIGGER"))
					{
						PlayerPrefs.SetInt ("MINITRIGGER", 1);
						AnaliticsEvents.TutorrialEvent ("Tutorial8");
					}
				}
				else if (CountTriggerPairs [i].TriggerCount == 7) //AlarmTrigger
				{
					if (!PlayerPrefs.HasKey ("BELLTRIGGER"))
					{
						PlayerPrefs.SetInt ("BELLTRIGGER", 1);
						AnaliticsEvents.TutorrialEvent ("Tutorial11");
					}
				}
				// The object's name serves as the PlayerPrefs key, so its first child is shown
				// only the first time the count equals this TriggerCount; objects sharing a name
				// share that flag.
				if (!PlayerPrefs.HasKey (CountTriggerPairs [i].lObject.name))
				{
					PlayerPrefs.SetInt (CountTriggerPairs [i].lObject.name, 1);
					CountTriggerPairs [i].lObject.transform.GetChild (0).gameObject.SetActive (true);
				}
			}
			else
			{
				CountTriggerPairs [i].lObject.SetActive (false);
				CountTriggerPairs [i].lObject.transform.GetChild (0).gameObject.SetActive (false);
			}
		}
	}

	/// <summary>
	/// Rolls the cat skins.
	/// </summary>
	public void RollCatSkins()
	{
		// When the unlocked item list is null or holds exactly one entry, the unlocked skins are
		// reset to an empty set before rolling.
		if (ItemManager.instance.UnlockedItems == null || ItemManager.instance.UnlockedItems.Count == 1)
		{
			ItemManager.instance.UnlockedSkins = new HashSet<int>();
		}
		if (rollCount > 0)
		{
			LastChance.SetActive (true);
		}
		rollCount++;
		Continue = false;
		RerrollCatSkins.SetActive (false);
		ConfirmButton.SetActive (false);
		StopButton.SetActive (true);
		StartCoroutine (SwitchRandomCat ());
	}

	/// <summary>
	/// Switchs the random cat.
	/// </summary>
	/// <returns>The random cat.</returns>
	IEnumerator SwitchRandomCat()
	{
		while (!Continue)
		{
			if (Cat.maincat != null)
			{
				// Picks a new random skin every 0.05 seconds, about 20 per second, until the
				// coroutine is stopped.
				Cat.maincat.SetLockedRandomSkin ();	
			}
			yield return new WaitForSeconds (0.05f);
		}
	}

	/// <summary>
	/// Locks the cat skin.
	/// </summary>
	public void LockCatSkin()
	{
		SoundManager.instance.PlaySound ("pop2");

		// The first stop (rollCount 1) offers a reroll or a confirm; the second stop confirms
		// automatically. StopAllCoroutines halts every coroutine on this component, not only
		// SwitchRandomCat.
		if (rollCount < 2)
		{
			Continue = false;
			StopButton.SetActive (false);
			RerrollCatSkins.SetActive (true);
			ConfirmButton.SetActive (true);
			StopAllCoroutines ();
		}
		else
		{
			Continue = false;
			StopButton.SetActive (false);
			StopAllCoroutines ();
			ContinueToGame ();
		}
	}

	/// <summary>
	/// Continues to game.
	/// </summary>
	public void ContinueToGame()
	{
		AnaliticsEvents.TutorrialEvent ("Tutorial2");
		LastChance.SetActive (false);
		RerrollCatSkins.SetActive (false);
		ConfirmButton.SetActive (false);
		// Unlocks whichever skin the spin stopped on.
		Cat.maincat.UnlockCurrentSkin ();
		SoundManager.instance.PlaySound ("pop2");

		StartCoroutine (FadeToAppear (Room));

	}

	/// <summary>
	/// Fades to appear.
	/// </summary>
	/// <returns>The to appear.</returns>
	private IEnumerator FadeToAppear(SpriteRenderer iRenderer)
	{
		yield return null;
		// Alpha rises by 0.05 every 0.05 seconds, so from 0 it takes about 20 steps, roughly one
		// second, before the room tutorial appears.
		while (iRenderer.color.a <1)
		{
			yield return new WaitForSeconds (0.05f);
			iRenderer.color = new Color (1, 1, 1, iRenderer.color.a+0.05f);
		}
		RoomTutorialUI.SetActive (true);
		Cat.maincat.tutorialtravel = true;
		Cat.maincat.locked = false;
		// These handlers are subscribed only after the fade, so sending and returning the cat
		// advance the tutorial only once the room is visible.
		Cat.maincat.CatReturnedEvent+= CatReturnedTutorial;
		Cat.maincat.CatSendedEvent += CatSended;
		SoundManager.instance.PlaySound ("pop2");
	}
		
	/// <summary>
	/// Cats the sended.
	/// </summary>
	private void CatSended()
	{
		AnaliticsEvents.TutorrialEvent ("Tutorial3");
		RoomTutorialUI.SetActive (false);
		WaitCatTutorial.SetActive (true);
		// Unsubscribes itself so that only the first send advances the tutorial.
		Cat.maincat.CatSendedEvent -= CatSended;
	}

	private IEnumerator RequestAfterDelay()
	{
		yield return new WaitForSeconds (2.0f);
		ISN_Singleton<IOSNotificationController>.instance.RequestNotificationPermissions ();
	}

	/// <summary>
	/// Cats the returned tutorial.
	/// </summary>
	private void CatReturnedTutorial()
	{
		AnaliticsEvents.TutorrialEvent ("Tutorial4");
		Cat.maincat.tutorialtravel = false;
		Cat.maincat.CatReturnedEvent-= CatReturnedTutorial;
		// The next item taken triggers MoodTutorial, which then removes itself.
		Cat.maincat.CatItemTaken+= MoodTutorial;
		WaitCatTutorial.SetActive (false);
		CatReturnedUI.SetActive (true);
		SoundManager.instance.PlaySound ("long meow");
	}
		
	/// <summary>
	/// Button handler that replaces the mood window with the unlock-more-cats dialogue; EndDialogue
	/// later closes both.
	/// </summary>
	public void CatItemTaken()
	{
		AnaliticsEvents.TutorrialEvent ("Tutorial6");
		MoodTutorialWindow.SetActive (false);
		UnlockMoreCatsUI.SetActive (true);
		GameUI.SetActive (true);
	}

	/// <summary>
	/// Moods the tutorial.
	/// </summary>
	public void MoodTutorial()
	{
		AnaliticsEvents.TutorrialEvent ("Tutorial5");
		Cat.maincat.CatItemTaken -= MoodTutorial;
		// The cat stays locked through the closing dialogues until EndTutorial unlocks it.
		Cat.maincat.locked = true;
		GameUI.SetActive (true);
		CatReturnedUI.SetActive (false);
		MoodTutorialWindow.SetActive (true);
		AnaliticsEvents.TutorrialEvent ("Tutorial_Mood");
	}

	/// <summary>
	/// Ends the dialogue.
	/// </summary>
	public void EndDialogue()
	{
		UnlockMoreCatsUI.SetActive (false);
		MoodTutorialWindow.SetActive (false);
		AnaliticsEvents.TutorrialEvent ("Tutorial7");
		LastDialogueUI.gameObject.SetActive (true);
		Cat.maincat.SaveCurrentSkin ();
        SoundManager.instance.PlaySound("pop2");
    }

	/// <summary>
	/// Adds the gems and tutorial.
	/// </summary>
	public void AddGemsAndTutorial()
	{
		// This is subscribed on every Start, but the key limits the buy-cat prompt to the first
		// item taken while holding at least 4 gems.
		if (!PlayerPrefs.HasKey ("dogestolemytreasure") && ItemManager.instance.GetGems () >= 4)
		{
			PlayerPrefs.SetInt ("dogestolemytreasure", 1);
			BuyCatTutorial.SetActive (true);
		}
	}

	/// <summary>
	/// Ends the tutorial.
	/// </summary>
	public void EndTutorial()
	{
		Camera.main.GetComponent<CameraDrag> ().locked = false;
		LastDialogueUI.SetActive (false);
		Cat.maincat.tutorialtravel = false;
		Cat.maincat.locked = false;
		PlayerPrefs.SetInt ("TutorialPassed", 1);
		// Saving LastTutorialPath is what makes Start skip the tutorial on later launches.
		PlayerPrefs.SetString ("LastTutorialPath", Application.persistentDataPath);
		Cat.maincat.SaveCurrentColorSkin ();
		// The 3 gems are granted only below 4, so a player with 2 gems goes to 5 while one with 4
		// gets nothing.
		if (ItemManager.instance.GetGems () < 4)
		{
			ItemManager.instance.AddAndSaveGems (3);
		}
        SoundManager.instance.PlaySound("pop2");
    }
}
