// Stand-in for the Easy Movie Texture video plug-in's MediaPlayerFullScreenCtrl: the full-screen holder of a video object with its MediaPlayerCtrl.
using UnityEngine;

public class MediaPlayerFullScreenCtrl : MonoBehaviour
{
	GameObject video;

	/// <summary>The object that plays the video; one with a MediaPlayerCtrl is made on this object when none was set.</summary>
	public GameObject m_objVideo
	{
		get
		{
			if (video == null)
			{
				video = gameObject;
				if (video.GetComponent<MediaPlayerCtrl>() == null) video.AddComponent<MediaPlayerCtrl>();
			}
			return video;
		}
		set { video = value; }
	}
}
