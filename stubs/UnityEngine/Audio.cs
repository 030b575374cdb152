// Stand-in for the Unity engine's sound: clips and sources keep the values set on them and a
// source reports itself playing for the clip's length; nothing is heard.
using System;

namespace UnityEngine
{
	public enum AudioRolloffMode { Linear = 1, Custom = 2 }

	public sealed class AudioClip : Object
	{
		public AudioClip() { }
		public float length { get; internal set; } = 1f;
		public int samples { get { return (int)(length * frequency); } }
		public int channels { get { return 2; } }
		public int frequency { get { return 44100; } }
		/// <summary>
		/// Unlike Unity's Create, which keeps them, the channels and frequency given are dropped,
		/// so channels stays 2 and frequency stays 44100. The frequency only sets the length: 88200
		/// samples at 22050 Hz give 4 seconds, and samples then reads 176400.
		/// </summary>
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) { return new AudioClip { name = name, length = (float)lengthSamples / frequency }; }
	}

	public sealed class AudioSource : Behaviour
	{
		float startTime;
		bool playing, paused;
		float pausedAt;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		public int priority { get; set; } = 128;
		public float spatialBlend { get; set; }
		public float spread { get; set; }
		public float minDistance { get; set; } = 1f;
		public float maxDistance { get; set; } = 500f;
		public AudioRolloffMode rolloffMode { get; set; }

		float Elapsed() { return (paused ? pausedAt : Time.time - startTime) * Mathf.Abs(pitch); }
		float Length() { return clip == null ? 0f : clip.length; }
		public bool isPlaying { get { return playing && !paused && clip != null && (loop || Elapsed() < Length()); } }
		public float time
		{
			get { if (!playing || clip == null) return 0f; float e = Elapsed(); return loop && Length() > 0f ? e % Length() : Mathf.Min(e, Length()); }
			set { startTime = Time.time - value / Mathf.Max(Mathf.Abs(pitch), 0.0001f); }
		}

		public void Play() { playing = true; paused = false; startTime = Time.time; }
		public void Play(ulong delay) { Play(); }
		public void PlayDelayed(float delay) { playing = true; paused = false; startTime = Time.time + delay; }
		/// <summary>
		/// Plays nothing, whereas Unity plays the clip once without touching the source's clip
		/// property.
		/// </summary>
		public void PlayOneShot(AudioClip clip) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
		public void Stop() { playing = false; paused = false; }
		public void Pause() { if (playing && !paused) { pausedAt = Time.time - startTime; paused = true; } }
		public void UnPause() { if (paused) { startTime = Time.time - pausedAt; paused = false; } }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
	}

	public sealed class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1f;
		public static bool pause { get; set; }
	}
}
