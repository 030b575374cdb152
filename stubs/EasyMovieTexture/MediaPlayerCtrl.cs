// Stand-in for the Easy Movie Texture video plug-in's MediaPlayerCtrl: there is no video here, so a clip is empty (0 ms long) and ends as soon as it plays, firing OnEnd.
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour
{
	public delegate void VideoEnd();

	enum State { NotReady, End, Playing, Paused, Stopped }

	public VideoEnd OnEnd;

	State state = State.NotReady;
	int seekPosition;
	const int duration = 0;

	void Start()
	{
		if (state == State.NotReady) state = State.Playing;
	}

	void Update()
	{
		if (state != State.Playing) return;
		seekPosition += (int)(Time.deltaTime * 1000f);
		if (seekPosition >= duration)
		{
			seekPosition = duration;
			state = State.End;
			if (OnEnd != null) OnEnd();
		}
	}

	public void Play()
	{
		if (state == State.End) seekPosition = 0;
		state = State.Playing;
	}

	public void Pause()
	{
		if (state == State.Playing) state = State.Paused;
	}

	public void Stop()
	{
		state = State.Stopped;
		seekPosition = 0;
	}

	/// <summary>Milliseconds played.</summary>
	public int GetSeekPosition() { return seekPosition; }

	/// <summary>Length of the clip in milliseconds.</summary>
	public int GetDuration() { return duration; }

	public void SeekTo(int iSeek) { seekPosition = Mathf.Clamp(iSeek, 0, duration); }

	/// <summary>Part played, 0 to 1.</summary>
	public float GetSeekBarValue() { return duration <= 0 ? (state == State.End ? 1f : 0f) : (float)seekPosition / duration; }
}
