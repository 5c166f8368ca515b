/*
 * Drives a settings panel that, each time it becomes active, fills its music slider, sound and
 * notification labels and language flag buttons from SoundManager, LocalizeText and PlayerPrefs,
 * and asks SoundManager to persist the music volume when it is deactivated. The language handlers
 * store the chosen language under FORCEDLANGUAGE, then deactivate and reactivate the panel's
 * GameObject, so OnDisable and OnEnable run again and every label and flag is redrawn in the new
 * language. The sound and notification toggles flip their state and refresh the UI directly.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingsManager : MonoBehaviour 
{
	/// <summary>
	/// Flag buttons, one per supported language; the button for the current language is made
	/// non-interactable to mark it as selected.
	/// </summary>
	public Button MEXFLAG;
	public Button USAFLAG;
	public Button FRENCHFLAG;
	public Button PORTFLAG;
	public Button CHSFlAG;
	public Button CHTFlAG;
	public Button RUSSFlAG;
	public Text SOUNDTEXT;
	public Text NOTIFTEXT;
	public Slider MusicSlider;

	void OnEnable()
	{
		UpdateSettingsUI ();
		SoundManager.instance.PlaySound ("tap2");
	}

	void OnDisable()
	{
		SoundManager.instance.SaveNewMusicVolume ();
	}


	/// <summary>
	/// Hooked to the slider, this only changes the live volume; OnDisable is where it gets saved.
	/// </summary>
	public void UpdateMusicWSlider()
	{
		SoundManager.instance.SetNewMusicVolume (MusicSlider.value);
	}

	private void UpdateSettingsFlags()
	{
		USAFLAG.interactable = true;
		MEXFLAG.interactable = true;
		FRENCHFLAG.interactable = true;
		PORTFLAG.interactable = true;
		CHSFlAG.interactable = true;
		CHTFlAG.interactable = true;
		RUSSFlAG.interactable = true;
		// Every flag is re-enabled first so the previously selected one is freed; a language with
		// no case here leaves all seven interactable.
		switch (LocalizeText.CurrentLenguage)
		{
		case SystemLanguage.English:
			USAFLAG.interactable = false;
			break;
		case SystemLanguage.Spanish:
			MEXFLAG.interactable = false;
			break;
		case SystemLanguage.French:
			FRENCHFLAG.interactable = false;
			break;
		case SystemLanguage.Portuguese:
			PORTFLAG.interactable = false;
			break;
		case SystemLanguage.ChineseSimplified:
			CHSFlAG.interactable = false;
			break;
		case SystemLanguage.ChineseTraditional:
			CHTFlAG.interactable = false;
			break;
		case SystemLanguage.Russian:
			RUSSFlAG.interactable = false;
			break;

		}
	}

	/// <summary>
	/// Updates the settings UI.
	/// </summary>
	private void UpdateSettingsUI()
	{
		MusicSlider.value = SoundManager.instance.MusicSource.volume;
		UpdateSettingsFlags ();
		// NOTIFLOCK equal to 1 means notifications are off; a missing key reads as 0, so the
		// default shows the on label.
		if (PlayerPrefs.GetInt ("NOTIFLOCK") == 1)
		{
			NOTIFTEXT.text = LocalizeText.GetTextOnRow (Google2u.Sheet1.rowIds.Sound_Off);
		}
		else
		{
			NOTIFTEXT.text = LocalizeText.GetTextOnRow (Google2u.Sheet1.rowIds.Sound_On);
		}

		if (SoundManager.instance != null && SoundManager.instance.Muted)
		{
			SOUNDTEXT.text = LocalizeText.GetTextOnRow (Google2u.Sheet1.rowIds.Sound_Off);
		}
		else
		{
			SOUNDTEXT.text = LocalizeText.GetTextOnRow (Google2u.Sheet1.rowIds.Sound_On);
		}
	}


	/// <summary>
	/// Toggles the notifications.
	/// </summary>
	public void ToggleNotifications()
	{
		// A missing key counts as 0 and is flipped to 1, so the first toggle turns notifications
		// off.
		if (PlayerPrefs.GetInt ("NOTIFLOCK") == 1)
		{
			PlayerPrefs.SetInt ("NOTIFLOCK", 0);
		}
		else
		{
			PlayerPrefs.SetInt ("NOTIFLOCK", 1);
		}
		UpdateSettingsUI ();
	}

	/// <summary>
	/// Toggles the sound.
	/// </summary>
	public void ToggleSound()
	{
		if (SoundManager.instance.Muted)
		{
			SoundManager.instance.UnMuteSound ();
		}
		else
		{
			SoundManager.instance.MuteSound ();
		}
		// The tap sound is played after the mute state has changed.
		SoundManager.instance.PlaySound ("tap2");

		UpdateSettingsUI ();
	}

	public void SetLenguageEnglish()
	{
		LocalizeText.CurrentLenguage = SystemLanguage.English;
		PlayerPrefs.SetInt ("FORCEDLANGUAGE", (int)LocalizeText.CurrentLenguage);
		// Deactivating and reactivating runs OnDisable, which saves the music volume, then
		// OnEnable, which redraws the flags and labels in the chosen language and plays the tap
		// sound.
		gameObject.SetActive (false);
		gameObject.SetActive (true);
	}
	public void SetLenguageSpanish()
	{
		LocalizeText.CurrentLenguage = SystemLanguage.Spanish;
		PlayerPrefs.SetInt ("FORCEDLANGUAGE", (int)LocalizeText.CurrentLenguage);
		gameObject.SetActive (false);
		gameObject.SetActive (true);
	}
	public void SetLanguageFrench()
	{
		LocalizeText.CurrentLenguage = SystemLanguage.French;
		PlayerPrefs.SetInt ("FORCEDLANGUAGE", (int)LocalizeText.CurrentLenguage);
		gameObject.SetActive (false);
		gameObject.SetActive (true);
	}

    /// <summary>
    /// These wrappers route through SetLanguage, which repeats the same three steps as the English,
    /// Spanish and French handlers above.
    /// </summary>
    public void SetLanguagePortuguese()
    {
        SetLanguage(SystemLanguage.Portuguese);
    }

    public void SetLanguageChinesseT()
    {
        SetLanguage(SystemLanguage.ChineseTraditional);
    }

    public void SetLanguageChinesseS()
    {
        SetLanguage(SystemLanguage.ChineseSimplified);
    }

    public void SetLanguageRussian()
    {
        SetLanguage(SystemLanguage.Russian);
    }

    /// <summary>
    /// Sets the language.
    /// </summary>
    /// <param name="iLenguage">I lenguage.</param>
    private void SetLanguage(SystemLanguage iLenguage)
    {
        LocalizeText.CurrentLenguage = iLenguage;
        PlayerPrefs.SetInt("FORCEDLANGUAGE", (int)LocalizeText.CurrentLenguage);
        gameObject.SetActive(false);
        gameObject.SetActive(true);
    }
}
