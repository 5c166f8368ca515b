/*
 * Plays named one-shot clips through a stack of AudioSources added to this object, and runs the
 * music source. Start builds the name-to-clip dictionary, creates three sources, restores the mute
 * flag and music volume from PlayerPrefs and starts the music. PlaySound pops a source, creating
 * one if the stack is empty, and pushes it back once the clip's length has passed. Muted is
 * checked only by PlaySound, so music keeps playing.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// This class croses all game scenes allowing to
/// easily just call the Instance to play/stop sounds and music
///
/// Using a stack of audioSources the system tries to reduce all lag trying to play new
/// audioclips since when the stack is empty it creates new audiosources
/// </summary>


public class SoundManager : MonoBehaviour {
	public AudioSource MusicSource;
    public AudioListener output;
	public List<AudioClip> Clips = new List<AudioClip>();
	
	Dictionary<string, AudioClip> ClipsPairs = new Dictionary<string, AudioClip>();
	
	Stack<AudioSource> Sources = new Stack<AudioSource>();
	
	public bool Muted;
	public static SoundManager instance;
	
	bool DataLoaded;
	
	void Start () {
		if(instance == null)
			instance = this;

        InitializeAudioDictionary();
		
		CreateSource();
		CreateSource();
		CreateSource();

		if(PlayerPrefs.HasKey("MUTED")){
			// Any stored value other than 0 counts as muted.
			Muted = PlayerPrefs.GetInt("MUTED") == 0 ? false : true;
		}
		
		InitMusic();
		
		
		DataLoaded = true;
	}

    void OnDestroy(){
		// The volume is saved only if Start has finished.
		if(DataLoaded == true)
			SaveNewMusicVolume();
	}
	
	
	public void InitMusic(){
		if(PlayerPrefs.HasKey("MUSIC_LEVEL") == false){
            MusicSource.Play();
        }
        else{
            MusicSource.volume = PlayerPrefs.GetFloat("MUSIC_LEVEL");
            MusicSource.Play();
        }
	}
	
	public void SaveNewMusicVolume(){
		if(MusicSource != null)
			PlayerPrefs.SetFloat("MUSIC_LEVEL",MusicSource.volume);
    }
	
	public void SetNewMusicVolume(float VolumeValue){
		MusicSource.volume = VolumeValue;
		// A volume of zero stops the music; any higher volume restarts it if it is stopped.
		if(MusicSource.volume > 0.0f){
			if(!MusicSource.isPlaying){
				MusicSource.Play();
			}
		}else{
			MusicSource.Stop();
		}
	}
	
	void InitializeAudioDictionary(){
		for (int i = 0; i < Clips.Count;i++){
			// Dictionary.Add throws if two clips share a name.
			ClipsPairs.Add(Clips[i].name,Clips[i]);
		}
	}
	
	void CreateSource(){
		AudioSource TheSource = this.gameObject.AddComponent<AudioSource>();
		TheSource.loop = false;
		TheSource.playOnAwake = false;
		TheSource.Stop();
		
		Sources.Push(TheSource);
	}
	
	AudioSource GetSource(){
		if(Sources.Count <= 0){
			CreateSource();
		}
		
		return Sources.Pop();
	}

	public void MuteSound(){
		Muted = true;
		PlayerPrefs.SetInt("MUTED",1);
	}
	
	public void UnMuteSound(){
		Muted = false;
		PlayerPrefs.SetInt("MUTED",0);
	}

	public void PlaySound(string ID){
		if(Muted)
			return;
		
		AudioSource TheSource = GetSource();
		// The indexer throws KeyNotFoundException for an ID with no clip.
		StartCoroutine(PlayClipOnSource(TheSource,ClipsPairs[ID]));
	}
	
	System.Collections.IEnumerator PlayClipOnSource(AudioSource iSource, AudioClip clip){
		float clipLength = clip.length;
		
		iSource.PlayOneShot(clip);
		// Waiting for the clip length keeps the source out of the stack while it plays.
		yield return new WaitForSeconds(clipLength);
		iSource.Stop();
		
		Sources.Push(iSource);
	}
}
