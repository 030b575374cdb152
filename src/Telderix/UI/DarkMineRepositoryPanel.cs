/*
 * Shows the dark mine repository: a stored-amount label, the precise pick-up cost, a pick-up log
 * and a pick-up animation, plus two buttons that ask UnlimitedMineManager for a normal (1) or
 * precise (2) pick-up. InitUI must run first, since every field is looked up there. SetContent
 * fills the static tip and currency icon once and then the dynamic part, which RefreshContent and
 * each info-changed event repeat. Each pick-up event spawns hidden-template copies that rise with
 * DOTween and are destroyed when done: an optional icon and a text showing the amount added.
 */
using Telderix.Common;
using DG.Tweening;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class DarkMineRepositoryPanel : UIPanel
	{
		/// <summary>
		/// fxTime is the duration in seconds of both rising tweens in OnDarkMinePickUp. fxDelay
		/// delays only the icon copy's destruction after its move ends, not the text copy's.
		/// </summary>
		public float fxTime = 0.8f;
		public float fxDelay = 0.2f;

		/// <summary>
		/// Local Y targets that the icon copy and the text copy rise to under their roots.
		/// </summary>
		public float crityShowHeight = 100;
		public float darkMineAddHeight = 60;

		private CaltariaTextExt topTipTextExt;
		private CaltariaTextExt repositoryTextExt;
		private Image moneyIconImage;
		private CaltariaTextExt costValueTextExt;
		private UIListBaseByAutoLauout logList;
		private UISpriteAnimationFxLoader darkMinePickUpAnimation;
		private Transform darkMineAddRoot;
		private GameObject darkMineAddTemplate;
		private Transform crityMultipleRoot;
		private GameObject crityMultipleTemplate;

		public override void InitUI()
		{
			topTipTextExt = tran.GetChildComponent<CaltariaTextExt>("Left/TopTip");
			repositoryTextExt = tran.GetChildComponent<CaltariaTextExt>("Left/Facility/Repository/Value");
			var normalPickUpButton = tran.GetChildComponent<Button>("Left/NormalPickUp");
			normalPickUpButton.AppendClick(OnClickedNormalPickUpButton);
			var preciselyPickUpButton = tran.GetChildComponent<Button>("Left/PreciselyPickUp");
			preciselyPickUpButton.AppendClick(OnClickedPreciselyPickUpButton);
			moneyIconImage = tran.GetChildComponent<Image>("Left/PreciselyPickUp/Cost/MoneyIcon");
			costValueTextExt = tran.GetChildComponent<CaltariaTextExt>("Left/PreciselyPickUp/Cost/CostValue");
			logList = tran.GetChildComponent<UIListBaseByAutoLauout>("Right/ListLayout");
			darkMinePickUpAnimation = tran.GetChildComponent<UISpriteAnimationFxLoader>("Left/Facility/darkmine");
			darkMineAddRoot = tran.Find("Left/Facility/DarkMineAddRoot");
			darkMineAddTemplate = tran.Find("Left/Facility/DarkMineAddRoot/DarkMineAddAnimation").gameObject;
			// The templates stay hidden so that only instantiated copies appear; each copy is
			// activated explicitly in OnDarkMinePickUp.
			darkMineAddTemplate.SetActiveEfficiently(false);
			crityMultipleRoot = tran.Find("Left/Facility/CrityMultipleRoot");
			crityMultipleTemplate = tran.Find("Left/Facility/CrityMultipleRoot/CrityMultipleAnimation").gameObject;
			crityMultipleTemplate.SetActiveEfficiently(false);
		}

		private void OnEnable()
		{
			// SeeDarkMineRepository is called on both enable and disable.
			UnlimitedMineManager.Instance.SeeDarkMineRepository();
			// These listeners are removed in OnDisable with the same names and handlers, so a
			// hidden panel neither refreshes nor spawns effects.
			CaltariaUnityEventManager.AddListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
			CaltariaUnityEventManager.AddListener<int>("OnDarkMinePickUp", OnDarkMinePickUp);

			// 每次刷新界面生成一次特效
			darkMinePickUpAnimation.Play();
			// Stopping it straight away leaves the effect idle; SetContentByDynamicData plays it
			// again only while CanDarkMinePickUp is true.
			darkMinePickUpAnimation.Stop();
		}

		private void OnDisable()
		{
			UnlimitedMineManager.Instance.SeeDarkMineRepository();
			CaltariaUnityEventManager.RemoveListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
			CaltariaUnityEventManager.RemoveListener<int>("OnDarkMinePickUp", OnDarkMinePickUp);
		}

		public override void SetContent(object data)
		{
			topTipTextExt.SetText(Localization.GetTextByKey("anneng_cang_ku_ti_shi"));
			// The currency icon is set only here, so RefreshContent never changes it.
			moneyIconImage.sprite = UIMappings.GetMoneySmallIcon(UnlimitedMineUtil.GetPreciselyPickUpCurrencyType());

			SetContentByDynamicData();
		}

		public override void RefreshContent()
		{
			SetContentByDynamicData();
		}

		private void SetContentByDynamicData()
		{
			var restNumber = UnlimitedMineManager.Instance.GetDarkMineRepositoryRestNumber();
			// The rest number is formatted against the repository upper limit before it is put
			// into the localized text.
			repositoryTextExt.SetText(Localization.GetTextFormatEx("cang_ku_cun_liang",
				UnlimitedMineUtil.GetFormattedDarkMineRepository(restNumber, UnlimitedMineUtil.GetDarkMineRepositoryUpperLimit())));
			var costCurrencyType = UnlimitedMineUtil.GetPreciselyPickUpCurrencyType();
			var costCurrencyNumber = UnlimitedMineUtil.GetPreciselyPickUpCurrencyNumber();
			// The cost is wrapped in a rich-text colour tag whose hex RGB comes from TextColorUtil
			// for this currency and amount. A cost of 50 gives "<color=#RRGGBB>50</color>".
			costValueTextExt.SetText(string.Format("<color=#{0}>{1}</color>",
				ColorUtility.ToHtmlStringRGB(TextColorUtil.SetExpendCurrencyColor(costCurrencyType, costCurrencyNumber)), costCurrencyNumber.ToString()));
			// The logs are copied into an array before being handed to the list.
			logList.SetContent(UnlimitedMineManager.Instance.GetDarkMinePickLogs().ToArray());

			if (UnlimitedMineManager.Instance.CanDarkMinePickUp())
			{
				darkMinePickUpAnimation.Play();
			}
			else
			{
				darkMinePickUpAnimation.Stop();
			}
		}

		public override void ClearContent()
		{
		}

		private void OnClickedNormalPickUpButton()
		{
			// Only the request is sent here; the panel updates through the info-changed and
			// pick-up events.
			UnlimitedMineManager.Instance.MinePickUpDarkMine(1);
		}

		private void OnClickedPreciselyPickUpButton()
		{
			UnlimitedMineManager.Instance.MinePickUpDarkMine(2);
		}

		private void OnDataNotifyMineMyInfoChanged(DataNotifyMineMyInfoChanged changed)
		{
			RefreshContent();
		}

		private void OnDarkMinePickUp(int multiple)
		{
			var singleCount = UnlimitedMineUtil.GetSingleDarkMinePickUpCount();
			// The multiple from the event scales the single pick-up count. For example, a multiple
			// of 3 with a single count of 10 shows 30.
			var totalCount = multiple * singleCount;
			var critiSprite = ConstellationManager.Instance.GetConstellationCritIcon(multiple);

			// The icon copy appears only when the constellation manager returns a sprite for this
			// multiple; the text copy below is always spawned.
			if (critiSprite != null)
			{
				// 生产位置调整时,需修正CrityMultipleRoot锚点数值,保持CrityMultipleTemplete图片左边缘位于大箱子中间
				var crityMultipleGameObject = GameObject.Instantiate(crityMultipleTemplate);
				crityMultipleGameObject.SetActiveEfficiently(true);
				var crityImage = crityMultipleGameObject.GetComponent<Image>();
				crityImage.enabled = true;
				var crityRectTransform = crityImage.rectTransform;
				// The copy is reparented before Normalize and SetNativeSize so that those calls
				// act on it under CrityMultipleRoot.
				crityRectTransform.SetParent(crityMultipleRoot);
				crityRectTransform.Normalize();
				crityImage.sprite = critiSprite;
				crityImage.SetNativeSize();
				// The copy starts at 0.3 scale and grows to full size in 0.3 seconds while it
				// rises over fxTime.
				crityRectTransform.localScale = new Vector3(0.3f, 0.3f, 1f);
				crityRectTransform.DOScale(Vector3.one, 0.3f);
				// The copy is destroyed fxDelay seconds after its move completes.
				crityRectTransform.DOLocalMoveY(crityShowHeight, fxTime).OnComplete(() => { GameObject.Destroy(crityRectTransform.gameObject, fxDelay); });
			}

			// 动态地图标
			var darkMineAdd = GameObject.Instantiate(darkMineAddTemplate);
			var transform = darkMineAdd.transform;
			transform.SetParent(darkMineAddRoot);
			transform.Normalize();
			darkMineAdd.SetActive(true);
			// The text reads the localized label, a plus sign and the total, for example
			// "label+30".
			transform.GetComponent<Text>().text = string.Format("{0}+{1}", Localization.GetTextByKey("anneng"), totalCount);
			// Unlike the icon copy, the text copy is destroyed as soon as its move ends.
			transform.DOLocalMoveY(darkMineAddHeight, fxTime).OnComplete(() => { GameObject.Destroy(darkMineAdd); });
		}
	}
}
