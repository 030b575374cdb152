using UnityEngine;
using UnityEngine.UI;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// The boss health bar of the fight window. The boss's health is split into bloodVolume bars
	/// of equal size: HP_Image_1 fills with the bar being lost, HP_Text shows how many bars are
	/// left ("x3"), and HP_ImageEff_1 trails behind the loss, catching up boos_bar_refresh_duration
	/// seconds long once no damage came for boos_bar_refresh_interval seconds. HP_KILLEDImage_1
	/// shows once the boss is down. In rage (KuangBao) the bar turns red.
	/// </summary>
	public class BLBossHPBar : MonoBehaviour
	{
		private Image hpImage;
		private Image hpEffImage;
		private Image killedImage;
		private Text hpText;

		private int barCount = 1;
		private long maxHp = 1;
		private long lastHp = -1;

		private float sinceLastChange;
		private float effFrom;

		private bool kuangBao;
		private Color normalColor = Color.white;

		private void FindParts()
		{
			if (hpImage != null)
			{
				return;
			}
			hpImage = FindPart<Image>("HP_Image_1");
			hpEffImage = FindPart<Image>("HP_ImageEff_1");
			killedImage = FindPart<Image>("HP_KILLEDImage_1");
			hpText = FindPart<Text>("HP_Text");
			if (hpImage != null)
			{
				normalColor = hpImage.color;
			}
		}

		private T FindPart<T>(string path) where T : Component
		{
			Transform part = transform.Find(path);
			return part != null ? part.GetComponent<T>() : null;
		}

		public void Init(int bloodVolume, long maxHp)
		{
			FindParts();
			barCount = Mathf.Max(1, bloodVolume);
			this.maxHp = maxHp < 1 ? 1 : maxHp;
			lastHp = -1;
			Refresh(this.maxHp);
			if (hpEffImage != null && hpImage != null)
			{
				hpEffImage.fillAmount = hpImage.fillAmount;
			}
		}

		public void DoFixedUpate(float deltaTime, long crtHp)
		{
			FindParts();
			if (crtHp != lastHp)
			{
				bool newBar = lastHp < 0 || GetBarsLeft(crtHp) != GetBarsLeft(lastHp);
				Refresh(crtHp);
				sinceLastChange = 0f;
				if (hpEffImage != null)
				{
					if (newBar)
					{
						// A bar was used up: the trail starts over from a full bar.
						hpEffImage.fillAmount = 0 < crtHp ? 1f : 0f;
					}
					effFrom = hpEffImage.fillAmount;
				}
				return;
			}

			sinceLastChange += deltaTime;
			if (hpEffImage == null || hpImage == null)
			{
				return;
			}
			UIBB uiSet = ConfigData.GetInstance().uiSet;
			float catchUp = sinceLastChange - uiSet.boos_bar_refresh_interval;
			if (0f < catchUp)
			{
				float t = uiSet.boos_bar_refresh_duration <= 0f ? 1f : Mathf.Clamp01(catchUp / uiSet.boos_bar_refresh_duration);
				hpEffImage.fillAmount = Mathf.Lerp(effFrom, hpImage.fillAmount, t);
			}
		}

		public void PlayKuangBao()
		{
			FindParts();
			kuangBao = true;
			if (hpImage != null)
			{
				hpImage.color = Color.red;
			}
		}

		public void StopKuangBao()
		{
			FindParts();
			if (kuangBao && hpImage != null)
			{
				hpImage.color = normalColor;
			}
			kuangBao = false;
		}

		private long GetHpPerBar()
		{
			long perBar = maxHp / barCount;
			return perBar < 1 ? 1 : perBar;
		}

		/// <summary>
		/// Bars not yet used up, counting the one being lost: 3 bars of 100 with 150 hp left give 2.
		/// </summary>
		private int GetBarsLeft(long hp)
		{
			if (hp <= 0)
			{
				return 0;
			}
			long perBar = GetHpPerBar();
			long bars = (hp + perBar - 1) / perBar;
			return (int)System.Math.Min(bars, barCount);
		}

		private void Refresh(long crtHp)
		{
			lastHp = crtHp;
			int barsLeft = GetBarsLeft(crtHp);
			float fill = 0f;
			if (0 < barsLeft)
			{
				long perBar = GetHpPerBar();
				long inBar = crtHp - (barsLeft - 1) * perBar;
				fill = Mathf.Clamp01((float)inBar / perBar);
			}
			if (hpImage != null)
			{
				hpImage.fillAmount = fill;
			}
			if (hpText != null)
			{
				hpText.text = 1 < barsLeft ? "x" + barsLeft : string.Empty;
			}
			if (killedImage != null)
			{
				killedImage.gameObject.SetActive(crtHp <= 0);
			}
		}
	}
}
