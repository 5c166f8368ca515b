// Part of the engine stand-in: stands in for the engine's AudioSource, AudioListener and AudioClip.
// No sound is made; a source keeps its settings and its play state, which ends after the clip's
// length unless it loops.
using System;

namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		AudioClip()
		{
		}

		public float length { get; private set; }

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			AudioClip clip = new AudioClip();
			clip.name = name;
			clip.length = frequency > 0 ? (float)lengthSamples / frequency : 0f;
			return clip;
		}
	}

	public sealed class AudioListener : Behaviour
	{
	}

	public sealed class AudioSource : Behaviour
	{
		[NonSerialized] bool playing;
		[NonSerialized] double playStart;
		[NonSerialized] double oneShotEnd;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;

		public bool isPlaying
		{
			get
			{
				if(!isOn)
					return false;
				bool clipPlaying = playing && !(clip is null) && (loop || Engine.now < playStart + clip.length);
				return clipPlaying || Engine.now < oneShotEnd;
			}
		}

		public void Play()
		{
			if(clip is null || !isOn)
				return;
			playing = true;
			playStart = Engine.now;
		}

		public void Stop()
		{
			playing = false;
			oneShotEnd = 0.0;
		}

		public void PlayOneShot(AudioClip clip)
		{
			if(clip is null || !isOn)
				return;
			oneShotEnd = Math.Max(oneShotEnd, Engine.now + clip.length);
		}

		internal override void EngineEnable()
		{
			if(playOnAwake)
				Play();
		}

		internal override void EngineDisable()
		{
			Stop();
		}
	}
}
