using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The small behaviours the game rests on, run as the engine runs them.
[Collection("Engine")]
public class BehaviourTests
{
	[Fact]
	public void QuestionBoxRunsOneAnswerAndHides()
	{
		TestHost.Boot();
		QuestionBox box = null;
		EngineHost.Build(() => {
			box = TestHost.Add<QuestionBox>("QuestionBox");
			box.TextBox = TestHost.Add<Text>("Question");
			// Built inactive so that EnableBox is what shows it, as the first assertion checks.
			box.gameObject.SetActive(false);
		});
		var answers = new List<string>();
		// Both answers go into one list, so the final check proves each showing ran exactly one
		// action: yes here, then no after Escape.
		box.EnableBox("Sure?", () => answers.Add("yes"), () => answers.Add("no"));
		Assert.True(box.gameObject.activeSelf);
		Assert.Equal("Sure?", box.TextBox.text);
		box.CallYesAction();
		Assert.False(box.gameObject.activeSelf);

		// With a null yes action the no action still runs: Escape is read on the Step after KeyUp,
		// and it answers no and hides the box.
		box.EnableBox("Again?", null, () => answers.Add("no"));
		EngineHost.KeyUp(KeyCode.Escape);
		EngineHost.Step();
		Assert.False(box.gameObject.activeSelf);
		Assert.Equal(new[] { "yes", "no" }, answers);
	}

	/// <summary>
	/// Built the same way before and after a restart. The Step lets the manager start, which the
	/// test checks by finding the looping music playing. At 44100 Hz the music clip lasts 10 s and
	/// pop2 lasts 0.1 s.
	/// </summary>
	static SoundManager BuildSoundManager()
	{
		SoundManager sound = null;
		EngineHost.Build(() => {
			sound = TestHost.Add<SoundManager>("SoundManager");
			sound.MusicSource = sound.gameObject.AddComponent<AudioSource>();
			sound.MusicSource.clip = AudioClip.Create("music", 441000, 1, 44100, false);
			sound.MusicSource.loop = true;
			sound.Clips.Add(AudioClip.Create("pop2", 4410, 1, 44100, false));
		});
		EngineHost.Step();
		return sound;
	}

	[Fact]
	public void SoundManagerKeepsMuteAndMusicVolumeAcrossARestart()
	{
		// Kept so that Restart boots on the same data directory and loads back the saved mute flag
		// and music volume.
		string dir = TestHost.Boot();
		SoundManager sound = BuildSoundManager();
		Assert.True(sound.MusicSource.isPlaying);
		sound.PlaySound("pop2");
		sound.MuteSound();
		sound.SetNewMusicVolume(0.25f);

		TestHost.Restart(dir);
		sound = BuildSoundManager();
		Assert.True(sound.Muted);
		Assert.Equal(0.25f, sound.MusicSource.volume);
		// A music volume of zero stops the music rather than playing it silently.
		sound.SetNewMusicVolume(0f);
		Assert.False(sound.MusicSource.isPlaying);
	}

	[Fact]
	public void SceneFadeSendsItsEventsWhenAFadeEnds()
	{
		TestHost.Boot();
		SceneFadeInOut fader = null;
		var events = new List<string>();
		EngineHost.Build(() => {
			fader = TestHost.Add<SceneFadeInOut>("Fader");
			// The fader is already fading once it is built. At this speed, 0.2 s of frames ends
			// the fade-in, fires the start event once and hides the image.
			fader.fadespeed = 0.25f;
			fader.fade = TestHost.Add<Image>("Fade");
			fader.fade.gameObject.AddComponent<CanvasRenderer>();
			fader.eventsOnStart = new UnityEngine.Events.UnityEvent();
			fader.eventsOnFinish = new UnityEngine.Events.UnityEvent();
			fader.eventsOnStart.AddListener(() => events.Add("in"));
			fader.eventsOnFinish.AddListener(() => events.Add("out"));
		});
		Assert.True(fader.fading);
		EngineHost.Wait(0.2f);
		Assert.Equal(new[] { "in" }, events);
		Assert.False(fader.fade.gameObject.activeSelf);

		// Called twice in a row: the single "out" afterwards shows that a repeated call during a
		// fade adds no second finish event, and the image ends fully opaque.
		fader.FadeToBlack();
		fader.FadeToBlack();
		EngineHost.Wait(0.2f);
		Assert.Equal(new[] { "in", "out" }, events);
		Assert.Equal(1f, fader.fade.GetComponent<CanvasRenderer>().GetAlpha());
	}

	[Fact]
	public void ScaleOnEnablePopsAndSettles()
	{
		TestHost.Boot();
		ScaleOnEnable scaler = null;
		EngineHost.Build(() => {
			scaler = TestHost.Add<ScaleOnEnable>("Popup");
			// AutoEnable is set and the object is built inactive, so SetActive(true) below starts
			// the pop: it begins below full size, passes 1.05 within 0.1 s and settles at exactly
			// 1 a second later.
			scaler.AutoEnable = true;
			scaler.gameObject.SetActive(false);
		});
		scaler.gameObject.SetActive(true);
		Assert.True(scaler.transform.localScale.x < 1f);
		EngineHost.Wait(0.1f);
		Assert.True(scaler.transform.localScale.x > 1.05f);
		EngineHost.Wait(1f);
		Assert.Equal(1f, scaler.transform.localScale.x);
	}

	[Fact]
	public void PrefKeyEnablesButtonOrText()
	{
		TestHost.Boot();
		OnEnableDisablePref button = null, label = null;
		Image icon = null;
		EngineHost.Build(() => {
			button = TestHost.Add<OnEnableDisablePref>("Button");
			button.gameObject.AddComponent<Button>();
			icon = TestHost.Add<Image>("Icon");
			button.ChildImages = new[] { icon };
			// Both objects watch the same key. While the key is missing, the button stays
			// non-interactable with its child icon at half alpha, and the label, with
			// DisableObject set, has its Text component disabled.
			button.keyname = "FREEBELL";
			label = TestHost.Add<OnEnableDisablePref>("Label");
			label.gameObject.AddComponent<Text>();
			label.keyname = "FREEBELL";
			label.DisableObject = true;
		});
		Assert.False(button.GetComponent<Button>().interactable);
		Assert.Equal(0.5f, icon.color.a);
		Assert.False(label.GetComponent<Text>().enabled);

		// Each object is deactivated and reactivated to rerun its check, which then finds the key
		// set to 1 and restores interactable, full alpha and the enabled Text.
		PlayerPrefs.SetInt("FREEBELL", 1);
		button.gameObject.SetActive(false);
		button.gameObject.SetActive(true);
		label.gameObject.SetActive(false);
		label.gameObject.SetActive(true);
		Assert.True(button.GetComponent<Button>().interactable);
		Assert.Equal(1f, icon.color.a);
		Assert.True(label.GetComponent<Text>().enabled);
	}

	[Fact]
	public void ParametersEnableTheObjectOnceEveryKeyExists()
	{
		TestHost.Boot();
		OnParametersEnable watcher = null;
		EngineHost.Build(() => {
			watcher = TestHost.Add<OnParametersEnable>("Watcher");
			watcher.ObjectToEnable = new GameObject("Reward");
			watcher.ObjectToEnable.SetActive(false);
			watcher.ActiveKeys.Add("TutorialPassed");
			watcher.ActiveKeys.Add("FIRSTBUYCAT");
		});
		// With only one of the two keys present through 11 s of frames, the object stays off. Once
		// the second key is set, the watcher turns the object on within 10 s without any
		// activation of its own.
		PlayerPrefs.SetInt("TutorialPassed", 1);
		EngineHost.Wait(11f);
		Assert.False(watcher.ObjectToEnable.activeSelf);
		PlayerPrefs.SetInt("FIRSTBUYCAT", 1);
		EngineHost.Wait(10f);
		Assert.True(watcher.ObjectToEnable.activeSelf);
	}
}
