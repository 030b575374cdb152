/*
 * Fills one aptitude row for a mecha attribute: the title, the current value and an optional
 * "+added" bonus. It then styles the row by the quality HeroGrowUtil.GetAptitudeQuality reports
 * for that value. Purple and Orange rows get their own looping sprite effect, white title text and
 * matching outline colors. Any other quality stops both effects and uses black outlines. Both
 * outlines end at half alpha whichever branch ran.
 */
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MechaGrowthAptitudeCell : UICell
	{
		private Transform tran;
		private CaltariaTextExt addonAttrText;
		private CaltariaTextExt attrText;
		private CaltariaTextExt headText;

		private Outline attOutline;
		private Outline headOutline;

		private UISpriteAnimationFxLoader polishPurpleFxLoader;
		private UISpriteAnimationFxLoader polishOrangeFxLoader;

		/// <summary>
		/// The last Data passed to SetContent.
		/// </summary>
		private Data cellData;

		public class Data
		{
			public int mechaId;
			public MechaAttributeType attributeType;
			public long attributeValue;
			public long addedAttributeValue;
		}

		protected override void Awake()
		{
			base.Awake();
			tran = transform;
			addonAttrText = tran.GetChildComponent<CaltariaTextExt>("AddonAttr");
			attrText = tran.GetChildComponent<CaltariaTextExt>("Attr");
			headText = tran.GetChildComponent<CaltariaTextExt>("Head");
			attOutline = tran.GetChildComponent<Outline>("Attr");
			headOutline = tran.GetChildComponent<Outline>("Head");
			polishPurpleFxLoader = tran.GetChildComponent<UISpriteAnimationFxLoader>("PolishPurple");
			polishOrangeFxLoader = tran.GetChildComponent<UISpriteAnimationFxLoader>("PolishOrange");
		}

		public override void SetContent(params object[] args)
		{
			// args[0] must be a Data; any other type throws on the cast.
			cellData = (Data)args[0];
			headText.SetText(HeroGrowUtil.GetAttributeTitle(cellData.attributeType));
			attrText.SetText($"{cellData.attributeValue}");
			// A zero or negative bonus clears the bonus text, so text from an earlier SetContent
			// call does not stay on screen.
			if (cellData.addedAttributeValue > 0)
			{
				addonAttrText.SetText($"+{cellData.addedAttributeValue}");
			}
			else
			{
				addonAttrText.SetText(string.Empty);
			}

			int counter;
			var quality = HeroGrowUtil.GetAptitudeQuality(cellData.mechaId, cellData.attributeType, cellData.attributeValue,
				out counter);
			// The title first takes the color mapped to its quality. The Purple and Orange
			// branches below replace it with white, so only other qualities keep it.
			headText.txt.color = UIMappings.QualityToColor(quality);
			// Each special quality plays its own effect and stops the other one, since an earlier
			// call may have left either running.
			if (quality == PropQuality.Purple)
			{
				polishPurpleFxLoader.Play();
				polishOrangeFxLoader.Stop();
				headText.txt.color = Color.white;
				attOutline.effectColor = ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_ZI);
				headOutline.effectColor = ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_ZI);
			}
			else if (quality == PropQuality.Orange)
			{
				polishPurpleFxLoader.Stop();
				polishOrangeFxLoader.Play();
				headText.txt.color = Color.white;
				attOutline.effectColor = ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_CHENG);
				headOutline.effectColor = ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_CHENG);
			}
			else
			{
				polishPurpleFxLoader.Stop();
				polishOrangeFxLoader.Stop();
				attOutline.effectColor = Color.black;
				headOutline.effectColor = Color.black;
			}

			// 因为会受两次颜色叠加影响而导致有些地方太黑，降低透明度
			var attColor = attOutline.effectColor;
			var headColr = headOutline.effectColor;
			// The alpha is applied after the branch, so it also covers the black outlines.
			attColor.a = 0.5f;
			headColr.a = 0.5f;
			attOutline.effectColor = attColor;
			headOutline.effectColor = headColr;
		}
	}
}
