using System;
using UnityEngine;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
	/// <summary>
	/// The banner the fight camera shows at moments of the fight (the fight starts, an elite
	/// appears, a trap or the deadline comes). It plays for showTime seconds, stepped by
	/// PkCameraManager on real time (the game may be paused meanwhile), then hides and calls the
	/// onComplete given to Show. The banner's words are the FightTipTextures text of the tip type
	/// (wenzi1..wenzi4 in TipType order), put on the renderer of the "FightTip" child.
	/// </summary>
	public class BLFightTip : MonoBehaviour
	{
		public enum TipType
		{
			Xiaoguai,
			Jingying,
			Trap,
			Deadline,
		}

		public float showTime = 1.5f;

		public bool isPlaying;

		public TipType crtTipType;

		private FightTipTextures textures;

		private Transform tipRoot;

		private float timer;

		private Action onComplete;

		public void Init()
		{
			textures = GetComponentInChildren<FightTipTextures>(true);
			tipRoot = transform.Find("FightTip");
			isPlaying = false;
			if (tipRoot != null)
			{
				tipRoot.gameObject.SetActive(false);
			}
		}

		public void Show(TipType tipType, Action onComplete)
		{
			crtTipType = tipType;
			this.onComplete = onComplete;
			timer = 0f;
			isPlaying = true;
			if (tipRoot != null)
			{
				tipRoot.gameObject.SetActive(true);
				Renderer renderer = tipRoot.GetComponent<Renderer>();
				Texture words = GetWords(tipType);
				if (renderer != null && words != null)
				{
					renderer.material.mainTexture = words;
				}
			}
		}

		public void OnUpdate(float deltaTime)
		{
			if (!isPlaying)
			{
				return;
			}
			timer += deltaTime;
			if (timer < showTime)
			{
				return;
			}
			isPlaying = false;
			if (tipRoot != null)
			{
				tipRoot.gameObject.SetActive(false);
			}
			Action callback = onComplete;
			onComplete = null;
			if (callback != null)
			{
				callback();
			}
		}

		private Texture GetWords(TipType tipType)
		{
			if (textures == null)
			{
				return null;
			}
			switch (tipType)
			{
				case TipType.Xiaoguai:
					return textures.wenzi1;
				case TipType.Jingying:
					return textures.wenzi2;
				case TipType.Trap:
					return textures.wenzi3;
				default:
					return textures.wenzi4;
			}
		}
	}
}
