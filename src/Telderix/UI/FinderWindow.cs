/*
 * Dialog that shows where an item can be obtained. SetInnerContent stores the request, clears old
 * OnClose listeners and calls RefreshContent. RefreshContent resolves item info through the
 * equipment or backpack helpers and fills either the item panel or a custom title and tip. It also
 * rebuilds the path list from FinderManager.ExplainPath, using the item's produce url.
 * SetInnerContent then sizes the header and list mask from the filled list's height. Closing, by
 * the button or the blur backdrop, is refused until a countdown that is reset on open and
 * decremented in Update drops below zero.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.task;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;

namespace Telderix.UI
{
	public class FinderWindow : Dialog
	{
		public class Data
		{
			public int itemId;
			public int requiredCount;
			public string jumpParentWinString;
			public string titleTxt;
			public string tipTxt;
		}

		/// <summary>
		/// Seconds after opening during which close clicks are ignored.
		/// </summary>
		private const float closableDuration = 0.4f;

		private struct ObjectInfo{
			public Sprite icon;
			public Sprite quality;
			public int limitLv;
			public string url;
			public string name;

		}

		private struct PropInfo
		{
			public Image icon;
			public Image quality;
			public Text name;
			public Text lvLimit;
		}


		PropInfo right;

		UIListVertical list;
		RectTransform content;
		RectTransform mask;

		GameObject itemRoot;

		Text titleText;
		Text tipText;

		Text stitleText;

		/// <summary>
		/// Clamp range for the header height computed in SetInnerContent.
		/// </summary>
		private readonly float min = 410f;
		private readonly float max = 530f;

		private readonly float initHeight = 200f;

		private Data tmpData;
		public readonly Event OnClose = new Event ();

		private Transform effectNode;

		/// <summary>
		/// Starts at 1 but is reset to closableDuration on every open.
		/// </summary>
		private float closableCountDown = 1f;


		protected override void InitUI ()
		{
			var root = tran.FindChild ("Root");
			
			var closeBtn = root.GetChildComponent<Button> ("Header/CloseBtn");
			
			closeBtn.AppendClick (OnClickCloseButton);
			
			content = root.GetChildComponent<RectTransform> ("Header");
			titleText = content.GetChildComponent<Text> ("Titles/Title");
			
			var main = root.FindChild ("Content");
			stitleText = main.GetChildComponent<Text> ("Head");
			tipText = main.GetChildComponent<Text> ("Tip");
			list = main.GetComponentInChildren<UIListVertical> ();
			// The list's first child is treated as the mask whose height is resized.
			mask = list.GetChildComponent<RectTransform> (0);
			
			
			itemRoot = main.FindChild ("Item").gameObject;
			right.icon = itemRoot.transform.GetChildComponent<Image> ("Quality/Icon");
			right.quality = itemRoot.transform.GetChildComponent<Image> ("Quality");
			right.name = itemRoot.transform.GetChildComponent<Text> ("Name");
			right.lvLimit = itemRoot.transform.GetChildComponent<Text> ("LevelLimit/Val");

			effectNode = tran.Find("Root/Content/Item/EffectNode");

			var blurBtn = this.tran.GetChildComponent <Button> ("BlurEffect");
			blurBtn.AppendClick (OnClickCloseButton);

		}


		protected override void OnOpened ()
		{
			closableCountDown = closableDuration;
			ClearContent ();
		}

		protected override void OnClosed ()
		{
		}

		/// <summary>
		/// Clicks while the countdown is still at or above zero are dropped. OnClose fires before
		/// Close.
		/// </summary>
		private void OnClickCloseButton ()
		{
			if (closableCountDown < 0f) {
				
				OnClose.Invoke ();
				Close ();
			}
		}

		void Update ()
		{
			closableCountDown -= Time.deltaTime;
		}

		protected override void OnSubEnable ()
		{
			GamePlayerInfoManager.Instance.pveFightResultFinderJumpString = string.Empty;
		}

		protected override UIWindow SetInnerContent (object data)
		{
			// Listeners from earlier content are removed here, so callers must subscribe to
			// OnClose after calling SetInnerContent.
			OnClose.RemoveAllListeners ();
			tmpData = (Data)data;
			// The list must be filled before list.height is read for sizing.
			RefreshContent ();

			// Header height = 200 + list height + 20, clamped to 410–530. For example, a list
			// height of 150 gives 370, which clamps to 410, and 400 gives 620, which clamps to
			// 530.
			var h = initHeight + list.height + 20;
			h = Mathf.Clamp (h, min, max);
			var size = content.sizeDelta;
			size.y = h;
			content.sizeDelta = size;

			size = mask.sizeDelta;
			// Mask height = list height + 10, clamped to 200–312, e.g. 250 gives 260.
			h = list.height + 10;
			h = Mathf.Clamp (h, 200, 312);
			size.y = h;
			mask.sizeDelta = size;

			return this;
		}

		public override void RefreshContent ()
		{
			// Before any SetInnerContent there is no request, so refresh does nothing.
			if (tmpData == null) {
				return;
			}

			int id = tmpData.itemId;
			var reqCount = tmpData.requiredCount;

			ObjectInfo info;
			info = new ObjectInfo ();

			var itemType = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetItemType (id);

			if (itemType == ItemIdType.Equip_Item) {
				info.icon = EquipmentUtil.GetIconOfEquipment (id);
				info.quality = EquipmentUtil.GetIconOfEquipment (id);
				info.limitLv = EquipmentUtil.GetLevelLimitOfEquipment (id);
				info.url = EquipmentUtil.GetProduceUrlOfEquipment (id);
				info.name = EquipmentUtil.GetItemNameWithQualityColorForEquipment (id);

			} else {

				// Every non-equipment id is looked up as a backpack prop, and its itemId drives
				// all five fields.
				var backItem = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp (id);



				info.icon = PackageUtil.GetIconOfBackpackItem (backItem.itemId);
				info.quality = PackageUtil.GetQualityBoxImageOfBackpackItem (backItem.itemId);
				info.limitLv = PackageUtil.GetLevelLimitOfBackpackItem (backItem.itemId);
				info.url = PackageUtil.GetProduceUrlOfBackpackItem (backItem.itemId);
				info.name = PackageUtil.GetItemNameWithQualityColor (backItem.itemId);

			}

			// An empty tipTxt shows the item panel with a fixed localized title. Otherwise the
			// panel is hidden and the caller's title and tip are shown instead.
			if (string.IsNullOrEmpty (tmpData.tipTxt)) {
				itemRoot.SetActive (true);

				right.icon.sprite = info.icon;

				right.quality.sprite = info.quality;
				right.name.text = info.name;
				right.lvLimit.text = info.limitLv.ToString ();

				ItemCellTip.Attach (right.quality, id);
				tipText.text = string.Empty;

				titleText.text = Localization.GetTextByKey ("chan_chu_tu_jing");
				stitleText.text = Localization.GetTextByKey ("chan_chu_tu_jing");
			} else {
				itemRoot.SetActive (false);
				titleText.text = tmpData.titleTxt;
				stitleText.text = tmpData.titleTxt;
				tipText.text = tmpData.tipTxt;
			}


			var url = info.url;
			// The path list is rebuilt whichever branch ran above, from the item's produce url,
			// the required count and the parent window string.
			var paths = GecaoMonoBehaviourSingleton4UnityScene<FinderManager>.Instance.ExplainPath (url, id, reqCount, tmpData.jumpParentWinString);
			list.Clear ();
			list.AddRange (paths.ToArray ());
	
			// After refilling, the list position is reset to 0.
			list.SetPosition (0f);
			EffectUtils.LoadItemEffect (id, effectNode, 0, false);	//显示装备光效
		}



		public override void ClearContent ()
		{
		}
	}
}
