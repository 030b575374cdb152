/*
 * Shows up to five star images for a mecha, all using one sprite chosen by the mecha's star
 * quality. SetContent stores the MechaInfo and redraws the stars. PlyaFx reads the stored mecha's
 * quality, builds a new effect host for it, stretches the host under the FxPos child and plays it
 * once.
 */
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MechaGrowthStarsIconPanel : UIPanel
	{
		Transform fxPosTransform;
		readonly Image[] starImages = new Image[5];
		MechaInfo mechaInfo;

		public override void InitUI()
		{
			fxPosTransform = tran.GetChildComponent<Transform>("FxPos");
			for(int i = 0; i < starImages.Length; ++i)
			{
				starImages[i] = tran.GetChildComponent<Image>(string.Format("Root/{0}/Star", i));
			}
		}

		public override void SetContent(object data)
		{
			var realData = data as MechaInfo;
			// Non-MechaInfo input is ignored, leaving both the stored mecha and the images
			// unchanged.
			if(realData != null)
			{
				mechaInfo = realData;
				Quality quality = HeroGrowUtil.GetStarQualityOfMecha(mechaInfo);
				int starCounts = HeroGrowUtil.GetStarCountOfMecha(mechaInfo);
				UpdateStarImagesState(quality, starCounts);
			}
		}

		public override void RefreshContent()
		{

		}

		public override void ClearContent()
		{

		}

		void UpdateStarImagesState(Quality quality, int starCount)
		{
			var spite = UIMappings.QualityToStar(quality);
			// The first starCount images are shown with the quality sprite and the rest are
			// hidden. Counts above five are capped. For example, a count of 3 shows images 0 to 2
			// and hides 3 and 4.
			for(int i = 0; i < starCount && i < starImages.Length; ++i)
			{
				var star = starImages[i];
				star.enabled = true;
				star.sprite = spite;
			}

			for(int j = starCount; j < starImages.Length; ++j)
			{
				starImages[j].enabled = false;
			}
		}

		public void PlyaFx()
		{
			// Without a prior successful SetContent there is no quality to read, so no effect is
			// created.
			if(mechaInfo != null)
			{
				Quality quality = HeroGrowUtil.GetStarQualityOfMecha(mechaInfo);
				PlayFx(quality);
			}
		}

		void PlayFx(Quality quality)
		{
			var fx = GetFxByQuality(quality);
			// The host is stretched to FxPos with these offsets: 44 units in from each side and 80
			// units beyond the top and bottom. The result is 88 narrower and 160 taller than
			// FxPos.
			fx.transform.SetParent(fxPosTransform);
			fx.transform.Normalize();
			var fxRectTra = fx.GetComponent<RectTransform>();
			fxRectTra.anchorMin = Vector2.zero;
			fxRectTra.anchorMax = Vector2.one;
			fxRectTra.offsetMin = new Vector2(44, -80);
			fxRectTra.offsetMax = new Vector2(-44, 80);
			fx.Play();
		}

		UISpriteAnimationFxLoader GetFxByQuality(Quality quality)
		{
			// For a quality outside the four cases, an error is logged and the name stays empty,
			// but a host is still built and returned.
			string fxName = string.Empty;

			switch(quality)
			{
				case Quality.Blue:
					fxName = "StarLvBlue";
					break;
				case Quality.Purple:
					fxName = "StarLvPurple";
					break;
				case Quality.Orange:
					fxName = "StarLvOrange";
					break;
				case Quality.Red:
					fxName = "StarLvRed";
					break;
				default:
					if(BLDebug.isLogErrorEnabled)
						BLDebug.LogError("GetFxByQuality|位置的星级品质类型|Quality=" + quality);
					break;
			}

			// Each call creates a new GameObject for the effect. Nothing here reuses an earlier
			// one.
			var host = new GameObject();
			var fx = host.AddComponent<UISpriteAnimationFxLoader>();
			host.AddComponent<RectTransform>();
			fx.spritePrefabName = fxName;
			// Auto play is turned off so playback starts only after PlayFx has parented and sized
			// the host. Looping is off so it plays once.
			fx.autoPlayOption = false;
			fx.loopOption = false;
			// The host and its children are put on the "UI" layer.
			host.SetLayerInChildren("UI");
			host.name = "MechaStarLvUpFxHost";

			return fx;
		}
	}
}
