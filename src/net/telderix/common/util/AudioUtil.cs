using UnityEngine;

namespace net.telderix.common.util
{
	/// <summary>
	/// 音源工具类
	/// </summary>
	[DisallowMultipleComponent]
	public class AudioUtil : GecaoMonoBehaviourSingleton4UnityGolbal<AudioUtil>
	{
		/// <summary>
		/// 依据音源路径获取声音资源对象
		/// </summary>
		/// <param name="audioPath">音源路径</param>
		public static AudioClip GetAudioClip(string audioPath)
		{
			// The prefix is added only when missing, so "x" and "Audios/x" load the same asset.
			if(!audioPath.StartsWith("Audios/"))
			{
				audioPath = "Audios/" + audioPath;
			}
			return Resources.Load<AudioClip>(audioPath);
		}

		/// <summary>
		/// 播放声音对象
		/// 此方法同步操作
		/// </summary>
		/// <param name="audioPath">音源路径</param>
		/// <param name="pos">位置</param>
		/// <param name="volume">音量大小</param>
		public void PlayClipAtPoint(string audioPath, Vector3 pos, float volume = 1.0f)
		{
			AudioClip audioClip = GetAudioClip(audioPath);
			if(audioClip == null)
			{
				return;
			}
			AudioSource.PlayClipAtPoint(audioClip, pos, volume);
		}

		/// <summary>
		/// 播放声音文件(如音乐 有别于SFX类音效)
		/// 此方法异步操作
		/// </summary>
		/// <param name="audioPath">音源路径</param>
		/// <param name="volumeScale">音量大小</param>
		public void PlayClip(string audioPath, float volumeScale = 1.0f)
		{
			AudioClip audioClip = GetAudioClip(audioPath);
			if(audioClip == null)
			{
				return;
			}
			// All PlayClip calls share this one source, and PlayOneShot lets their sounds overlap.
			var audio = UnityComponentUtil.GetOrAddComponent<AudioSource>(this);
			audio.PlayOneShot(audioClip, volumeScale);
		}

		public static void TurnOffAllAudios()
		{
			// FindObjectsOfType returns only active sources, so those on inactive objects are not
			// stopped.
			AudioSource[] audios = GameObject.FindObjectsOfType<AudioSource>();
			for(int i = 0; i < audios.Length; i++)
			{
				audios[i].Stop();
			}
		}
	}
}
