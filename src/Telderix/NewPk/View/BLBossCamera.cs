using System;
using UnityEngine;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// The boss entrance show (PkCameraManager.IntoBossTime): for duration seconds the fight view
	/// stands still (PkViewManager skips its frame while OnUpdate returns true) except the boss,
	/// and the fight window shows the boss-time banner with the boss's name. It ends when the time
	/// is up or on Stop (a tap on the banner); the registered callbacks then run once.
	/// </summary>
	public class BLBossCamera : MonoBehaviour
	{
		/// <summary>
		/// Fade time of the banner, in seconds.
		/// </summary>
		public float fadeTime = 0.5f;

		private RoleViewer bossViewer;

		private float duration;

		private float timer;

		private bool isPlaying;

		private Action onCompleted;

		public bool IsPlaying
		{
			get { return isPlaying; }
		}

		public void Show(RoleViewer viewer, float duration)
		{
			bossViewer = viewer;
			this.duration = duration;
			timer = 0f;
			isPlaying = true;

			BLFightWindow pkWindow = GetFightWindow();
			if (pkWindow != null)
			{
				pkWindow.EnableBossCamBg(true, viewer.shortName ?? string.Empty, duration, fadeTime);
			}
		}

		/// <summary>
		/// Steps the show; true while it is still playing, which tells the caller to skip the rest
		/// of the fight view for this frame.
		/// </summary>
		public bool OnUpdate(float deltaTime)
		{
			if (!isPlaying)
			{
				return false;
			}
			timer += deltaTime;
			if (duration <= timer)
			{
				Stop();
				return false;
			}

			if (bossViewer != null)
			{
				bossViewer.OnUpdate(deltaTime);
				if (bossViewer.character != null && bossViewer.character.thisViewAnimator != null)
				{
					bossViewer.character.thisViewAnimator.OnUpdate(deltaTime);
				}
			}
			BLFightWindow pkWindow = GetFightWindow();
			if (pkWindow != null)
			{
				pkWindow.OnBossBgUpdate(deltaTime);
			}
			return true;
		}

		/// <summary>
		/// Ends the show at once; does nothing when it is not playing.
		/// </summary>
		public void Stop()
		{
			if (!isPlaying)
			{
				return;
			}
			isPlaying = false;

			BLFightWindow pkWindow = GetFightWindow();
			if (pkWindow != null)
			{
				pkWindow.EnableBossCamBg(false, string.Empty, 0f, 0f);
			}

			Action callback = onCompleted;
			onCompleted = null;
			if (callback != null)
			{
				callback();
			}
		}

		/// <summary>
		/// callback runs once when the show ends.
		/// </summary>
		public void RegisterCompletedCallback(Action callback)
		{
			onCompleted += callback;
		}

		private static BLFightWindow GetFightWindow()
		{
			PkUIManager uiManager = PkUIManager.GetInstance();
			return uiManager != null ? uiManager.pkWindow : null;
		}
	}
}
