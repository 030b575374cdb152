/*
 * Fills a mecha portrait cell from a MechaInfo. Awake caches the background, head icon, element
 * icons, star row, level text and HP bar from fixed child paths. SetContent then writes the level,
 * head sprite, stars, element icons and a quality background, using values looked up through
 * HeroGrowUtil and UIMappings. Awake must run before SetContent, because the cached references are
 * only assigned there. An exception while filling is logged together with the arguments and not
 * rethrown, so a bad entry can leave the cell partly filled.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class BasicMechaCell : UICell
	{
		private Transform tran;

		private Image iconImage;

		private List<Image> starImages;

		private Text lvValueText;

		private Image bgImage;

		private Image typeIconImage;

		private Image typeIconImageEx;

		public Image hpSlider;

		public Transform hpSliderRoot;

		private static Action<Image> cbt;

		protected override void Awake()
		{
			 tran = transform;
			base.Awake();
			 bgImage = tran.GetComponent<Image>();
			 iconImage = tran.GetChildComponent<Image>("Icon");
			 typeIconImage = tran.GetChildComponent<Image>("TypeIcon");
			 typeIconImageEx = tran.GetChildComponent<Image>("TypeIconEx");
			 starImages = tran.GetChildComponents<Image>("Stars");
			 lvValueText = tran.GetChildComponent<Text>("LvValue");
			 hpSlider = tran.GetChildComponent<Image>("HP/Slider");
			 hpSliderRoot = tran.GetChildComponent<Transform>("HP");
		}

		public override void SetContent(params object[] args)
		{
			try
			{
				if (hpSliderRoot != null)
				{
					// The HP bar is hidden on every fill, and nothing in this method shows it
					// again.
					hpSliderRoot.gameObject.SetActiveEfficiently(false);
				}
				MechaInfo mechaInfo = (MechaInfo)args[0];
				Quality starQualityOfMecha = HeroGrowUtil.GetStarQualityOfMecha(mechaInfo);
				int starCountOfMecha = HeroGrowUtil.GetStarCountOfMecha(mechaInfo);
				ElementType mechaElementType = HeroGrowUtil.GetMechaElementType(mechaInfo.mechaId);
				lvValueText.text = mechaInfo.level.ToString();
				iconImage.sprite = HeroGrowUtil.GetMechaHeadIcon(mechaInfo.mechaId);
				// A zero quality hides every star. Otherwise every star image gets the same
				// sprite, and only the first starCount are shown.
				if (starQualityOfMecha != 0)
				{
					Sprite starIcon = UIMappings.QualityToStar(starQualityOfMecha);
					int index = 0;
					starImages.ForEach(delegate(Image s)
					{
						s.sprite = starIcon;
						// The post-increment compares before counting up. With 3 stars and 5
						// images, indices 0–2 are active and 3–4 are hidden.
						s.gameObject.SetActive(starCountOfMecha > index++);
					});
				}
				else
				{
					starImages.ForEach(delegate(Image s)
					{
						s.gameObject.SetActive(false);
					});
				}
				typeIconImage.sprite = UIMappings.ElementTypeToIcon2(mechaElementType);
				// The extra type icon is optional. It shows the Physics icon for physical-damage
				// mechas and the Energy icon for all others.
				if (typeIconImageEx != null)
				{
					typeIconImageEx.sprite = UIMappings.ElementTypeToIcon2((!HeroGrowUtil.IsPhysicDamageType(mechaInfo.mechaId)) ? ElementType.Energy : ElementType.Physics);
				}
				bgImage.sprite = UIMappings.QualityToIconBg(starQualityOfMecha);
			}
			catch (Exception ex)
			{
				UnityEngine.Debug.LogError("SetContent|出错|" + StringUtil.ObjectArrayToString(args) + "|" + ex);
				UnityEngine.Debug.LogError(ex);
			}
		}
	}
}
