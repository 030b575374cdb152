using UnityEngine;
using System.Collections;

namespace net.telderix.common.util
{
	/// <summary>
	/// 音源
	/// 播放效果源
	/// 此属性确保项目中至多挂载一个音源组件在某个对象上
	/// 若要求更严格的音源管控机制 请使用AudioUtil工具类
	/// </summary>
	[DisallowMultipleComponent]
	public class AudioSourceHelper : MonoBehaviour
	{
		/// <summary>
		/// 音量调节方式
		/// </summary>
		public enum VOLUME_CONTROL_TYPE
		{
			/// <summary>
			/// 不需调节
			/// </summary>
			NONE,
			/// <summary>
			/// 最低到最高
			/// </summary>
			MIN_TO_MAX
		}

		private AudioSource audioSource;

		/// <summary>
		/// 音量调节方式
		/// </summary>
		public VOLUME_CONTROL_TYPE volumeControlType;

		void Start()
		{
			// Looked up in Start, so Play called before Start does nothing.
			audioSource = UnityComponentUtil.GetOrAddComponent<AudioSource>(this);
		}

		/// <summary>
		/// 开始播放
		/// </summary>
		public void Play()
		{
			if(audioSource != null)
			{
				if(volumeControlType == VOLUME_CONTROL_TYPE.MIN_TO_MAX)
				{
					// Starts from silence and ramps up to 1 over about a second of scaled time.
					audioSource.volume = 0;
					StartCoroutine(ControlVolume());
				}
				audioSource.Play();
			}
		}

		/// <summary>
		/// 控制音量
		/// </summary>
		private IEnumerator ControlVolume()
		{
			if(audioSource.volume < 1)
			{
				while(audioSource.volume < 1)
				{
					// Steps by frame time, capped at 1 per frame, so a long frame can jump
					// straight to full volume.
					audioSource.volume += Mathf.Min(1, Time.deltaTime);
					yield return 1;
				}
			}
			yield break;
		}
	}
}
