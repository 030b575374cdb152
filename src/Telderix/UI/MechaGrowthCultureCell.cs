/*
 * Shows one trainable attribute as a progress bar from its current value to its cap, plus a
 * pending change from training. A nonzero tmpTrainedValue shows an up or down arrow with the size
 * of the change in green or red. When the value is at or over the cap and there is no pending
 * change, the "Reach" marker replaces the number.
 */
using System;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MechaGrowthCultureCell : UICell
	{
		public class Data
		{
			public long originalValue;
			/// <summary>
			/// The pending change, signed; 0 means there is none.
			/// </summary>
			public long tmpTrainedValue;
			public MechaAttributeInfo maxAttributeInfo;
		}
		
		private Transform tran;
		
		private Image arrowImage;
		private CaltariaTextExt changeText;
		private CaltariaTextExt headText;
		private UISlicedBar2 progressSlider;
		private CaltariaTextExt valueText;
		private CaltariaTextExt upperValueText;
		private Transform reachRoot;

		private Data extracted;

		protected override void Awake()
		{
			base.Awake();
			tran = transform;
			arrowImage = tran.GetChildComponent<Image>("Arrow");
			changeText = tran.GetChildComponent<CaltariaTextExt>("Change");
			headText = tran.GetChildComponent<CaltariaTextExt>("Head");
			progressSlider = tran.GetChildComponent<UISlicedBar2>("Progress");
			valueText = tran.GetChildComponent<CaltariaTextExt>("Progress/Value");
			upperValueText = tran.GetChildComponent<CaltariaTextExt>("Progress/Value/UpperValue");
			reachRoot = tran.GetChildComponent<Transform>("Reach");
		}

		public override void SetContent(params object[] args)
		{
			extracted = (Data)args[0];
			var hasTmpTrained = extracted.tmpTrainedValue != 0f;
			// A pending change keeps the number shown even when the value is at the cap.
			var reachedMaxAttribute = extracted.originalValue >= extracted.maxAttributeInfo.attrValue &&
			                          extracted.tmpTrainedValue == 0L;
			headText.SetText(extracted.maxAttributeInfo.attrType.GetAttributeTitle());
			valueText.SetText(extracted.originalValue.ToTenThousandString());
			upperValueText.SetText($"/{extracted.maxAttributeInfo.attrValue.ToTenThousandString()}");

			arrowImage.enabled = hasTmpTrained;
			changeText.txt.enabled = hasTmpTrained;

			reachRoot.gameObject.SetActive(reachedMaxAttribute);
			valueText.gameObject.SetActive(!reachedMaxAttribute);

			progressSlider.ValueMax = extracted.maxAttributeInfo.attrValue;
			// A negative current value is drawn as an empty bar.
			progressSlider.Value = extracted.originalValue < 0 ? 0 : extracted.originalValue;
			// Without a pending change, the arrow and change text are only disabled, not cleared.
			// For example, originalValue 800, cap 1000 and tmpTrainedValue -50 give a bar at 800
			// of 1000, a down arrow and "50" in red.
			if (hasTmpTrained)
			{
				arrowImage.sprite = SpriteManager.GetSprite(
					extracted.tmpTrainedValue < 0L ? "ui_common_downArrow" : "ui_common_upArrow",
					SpriteModule.Common);
				// Only the size of the change is printed; its direction comes from the arrow and
				// the color.
				var absolutedTmpTrained = extracted.tmpTrainedValue > 0L
					? extracted.tmpTrainedValue
					: -extracted.tmpTrainedValue;
				changeText.SetText(absolutedTmpTrained.ToTenThousandString());
				changeText.txt.color = extracted.tmpTrainedValue < 0 ? Color.red : Color.green;
			}
		}
	}
}
