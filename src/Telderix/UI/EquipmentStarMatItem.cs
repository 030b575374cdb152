/*
 * Holds the widgets of a star-upgrade material entry. Only InitUI does work: it resolves the name,
 * quality frame, icon, count, rate and empty-panel children. ClearContent, RefreshContent and
 * SetContent have empty bodies, so the widgets keep whatever the prefab shows.
 */
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	/// <summary>
	/// 星级提升材料项
	/// </summary>
	public class EquipmentStarMatItem : UIPanel
	{
		private Text nameText;
		private Image qualityImage;
		private Image iconImage;
		private Text countText;
		private Text rateText;
		private Transform emptyPanelTransform;

		public override void InitUI()
		{
			nameText = tran.GetChildComponent<Text>("Name");
			qualityImage = tran.GetChildComponent<Image>("IconBg");
			iconImage = tran.GetChildComponent<Image>("IconBg/Icon");
			countText = tran.GetChildComponent<Text>("IconBg/Count");
			rateText = tran.GetChildComponent<Text>("Rate");
			emptyPanelTransform = tran.GetChildComponent<Transform>("EmptyPanel");
		}

		public override void ClearContent()
		{

		}

		public override void RefreshContent()
		{

		}

		public override void SetContent(object data)
		{

		}
	}
}
