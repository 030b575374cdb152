/*
 * Shows the VIP screen: the player's current level and progress toward the next level, a
 * horizontal strip of level cells from 1 to the maximum, and, for the selected level, its
 * privilege text, its paid and free gift packs and a strip of ad cells. SetInnerContent builds
 * both strips. UpdateVipInfo then fills the progress area, and ShowVipDetail fills the detail
 * panels for the selected level. Button clicks send buy or receive requests through VipManager.
 * The registered event handlers refresh the window and open the reward window when those events
 * fire. selLv, preSel and moveToTargetVipLevel carry the selection from one of these calls to the
 * next.
 */
using System.Collections.Generic;
using Telderix.Common;
using Telderix.Extensions;
using Telderix.UI.RedPoint;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class VipRightWindow : FullScreenWindow
	{
		CaltariaTextExt rechageTips;
		UISlicedBar2 progress;
		Text progressVal;
		Text vipLv;
		Text vipLvNext;
		UIListHorizontalByAutoLayout vipLvList;
		UIListHorizontalByAutoLayout vipAdList;
		CaltariaTextExt descTitle;
		CaltariaTextExt descTitle2;
		UIListVerticalByAutoLayout descList;
		UIListHorizontal vipList;
		UIListHorizontal freeList;
		Text originPrice;
		Text price;
		Image priceIcon0;
		Image priceIcon1;
		Button vipBtn;
		Button freeBtn;
		CaltariaTextExt vipTitle;
		CaltariaTextExt freeTitle;
		/// <summary>
		/// Level whose details are shown; its cell index is selLv - 1 because the level strip
		/// starts at level 1. It is also the level sent by the buy and receive requests and read
		/// again by their reward handlers.
		/// </summary>
		int selLv;
		/// <summary>
		/// Cell currently highlighted, kept so its sprite can be set back to the unselected one
		/// when another cell is chosen.
		/// </summary>
		VipLevelUICell preSel;
		Image gotIconIamge;
		Image boughtIconIamge;
		VipTabRedPoint redPoint;
		/// <summary>
		/// One-shot flag: when true, the next ShowVipDetail scrolls the level strip to the chosen
		/// cell and clears the flag, so later refreshes through UpdateVipInfo leave the strip where
		/// it is.
		/// </summary>
		bool moveToTargetVipLevel;

		public VipRightWindow()
		{
		}

		protected override void InitUI()
		{
			// 左上角的返回
			ButtonSimple backBtn = transform.GetChildComponent<ButtonSimple>("TopBar/Back");
			backBtn.AppendClick(Close);

			// 初始化充值说明
			Transform t0 = transform.FindChild("VipInfoPanel");
			rechageTips = t0.GetChildComponent<CaltariaTextExt>("IAPTipsText");
			Button rightBtn = t0.GetChildComponent<Button>("VipRightBtn");
			rightBtn.AppendClick(OnRecharge);
			// 充值经验参数
			progress = t0.GetComponentInChildren<UISlicedBar2>();
			progressVal = t0.GetChildComponent<Text>("VipExpProgressText");
			vipLv = t0.GetChildComponent<Text>("VipLevelCrt/Text");
			vipLvNext = t0.GetChildComponent<Text>("VipLevelNext/Text");

			// 初始化权限说明
			t0 = transform.FindChild("VipRightPanel");
			vipLvList = t0.GetChildComponent<UIListHorizontalByAutoLayout>("VipLevelListpanel/ListHorizontal");
			Transform t1 = t0.FindChild("VipLevelDescPanel");
			descTitle = t1.GetChildComponent<CaltariaTextExt>("Title");
			descTitle2 = t1.GetChildComponent<CaltariaTextExt>("Descriptions/Title2");
			descList = t1.GetChildComponent<UIListVerticalByAutoLayout>("Descriptions/DescList");

			// 初始化gift说明
			t0 = t0.FindChild("VipLevelGiftPanel");

			// 初始化vip gift购买说明
			t1 = t0.FindChild("BuyGiftPanel");
			vipTitle = t1.GetChildComponent<CaltariaTextExt>("Title/0");
			originPrice = t1.GetChildComponent<Text>("OrgPricePanel/PriceValueText");
			priceIcon0 = t1.GetChildComponent<Image>("OrgPricePanel/PriceIcon");
			price = t1.GetChildComponent<Text>("CrtPricePanel/PriceValueText");
			priceIcon1 = t1.GetChildComponent<Image>("CrtPricePanel/PriceIcon");
			vipList = t1.GetChildComponent<UIListHorizontal>("BuyRewardList");
			vipBtn = t1.GetChildComponent<Button>("BuyGiftPackBtn");
			boughtIconIamge = t1.GetChildComponent<Image>("BoughtIcon");
			vipBtn.AppendClick(OnBuyGift);

			// 初始化头和免费说明
			t1 = t0.FindChild("FreeGiftPanel");
			freeTitle = t1.GetChildComponent<CaltariaTextExt>("Title/0");
			freeList = t1.GetChildComponent<UIListHorizontal>("FreeRewardList");
			freeBtn = t1.GetChildComponent<Button>("ReceiveGiftPackBtn");
			gotIconIamge = t1.GetChildComponent<Image>("GotIcon");
			freeBtn.AppendClick(OnReceiveFreeGift);

			// 初始化vip红点
			redPoint = t1.GetChildComponent<VipTabRedPoint>("RedPoint");
			
			// ad
			vipAdList = transform.GetChildComponent<UIListHorizontalByAutoLayout>("VipRightPanel/VipLevelAdListpanel/ListHorizontal");

			// 初始化图章
			gotIconIamge.gameObject.SetActive(false);
			boughtIconIamge.gameObject.SetActive(false);
		}

		protected override void OnOpened()
		{
		}

		protected override void OnClosed()
		{
		}

		protected override UIWindow SetInnerContent(object data)
		{
			int maxVipLevel = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetMaxVipLevel();
			vipLvList.Clear();
			// Cells hold levels 1 to max, so level n sits at index n - 1; for example, max 15
			// gives levels 1 to 15 at indices 0 to 14.
			for(int i = 0; i < maxVipLevel; ++i)
			{
				vipLvList.Add(i + 1);
			}

			PlayerVipInfo pvi = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo();
			int crtVipLevel = pvi.vipLevel;
			// A player without a VIP level is shown level 1, since there is no cell for level 0.
			crtVipLevel = (crtVipLevel == 0) ? 1 : crtVipLevel;
			selLv = crtVipLevel;

			// The flag is set only after this call, so the scroll happens in the ShowVipDetail
			// call at the end, which reselects the same level.
			UpdateVipInfo();

			vipAdList.Clear();
			List<int> vipLevels = VipUtil.GetVipLevelIdsWithAdResource();
			for (int i = 0; i < vipLevels.Count; ++i)
			{
				vipAdList.Add(vipLevels[i]);
			}

			moveToTargetVipLevel = true;
			ShowVipDetail((VipLevelUICell)vipLvList.Cells[crtVipLevel-1]);
			return this;
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		protected override void RegisterEvent()
		{
			CaltariaUnityEventManager.AddListener("OnDataNotifyVipInfoChanged", OnVipInfoChanged);
			CaltariaUnityEventManager.AddListener("OnBuyVipGift", OnBuyVipGift);
			CaltariaUnityEventManager.AddListener("OnGetFreeGift", OnGetFreeGift);
		}

		protected override void UnregisterEvent()
		{
			CaltariaUnityEventManager.RemoveListener("OnDataNotifyVipInfoChanged", OnVipInfoChanged);
			CaltariaUnityEventManager.RemoveListener("OnBuyVipGift", OnBuyVipGift);
			CaltariaUnityEventManager.RemoveListener("OnGetFreeGift", OnGetFreeGift);
		}

		protected override void SetJumpContent(Dictionary<string, object> jumpDict)
		{
			// The jump value is converted through its string form. Both branches rebuild the
			// window first, so the cells exist before SetContent searches them.
			if(jumpDict.ContainsKey("vipLevel"))
			{
				int vipLevel = StringUtil.ToInteger(jumpDict["vipLevel"].ToString());
				SetInnerContent(null);
				SetContent(vipLevel);
			}
			else
			{
				SetInnerContent(null);
				SetContent();
			}
		}

		public void SetContent(int displayVipLevel = 0)
		{
			moveToTargetVipLevel = true;
			// Zero or less means the player's own level; a player at level 0 matches no cell,
			// since cells start at 1, so the loop ends without selecting anything.
			if(displayVipLevel <= 0)
			{
				displayVipLevel = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo().vipLevel;
			}
			//遍历Vip等级列表，设置子物体的显示
			for(int i = 0; i < vipLvList.Cells.Count; ++i)
			{
				VipLevelUICell cell = (VipLevelUICell)vipLvList.Cells[i];
				if (cell.vipLv == displayVipLevel)
				{
					// Selection is left to the cell, and the break stops at the first cell with
					// that level.
					cell.ShowStepDetail();
					break;
				}
			}
		}

		private void UpdateVipInfo()
		{
			PlayerVipInfo pvi = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo();
			var vm = GecaoMonoBehaviourSingleton4UnityGolbal< VipManager >.Instance;
			vipLv.text = string.Format("v{0}", pvi.vipLevel);
			bool isMaxVip = vm.IsMaxVipLevel(pvi.vipLevel);
			// At the max level the next-level label, the recharge tip and the progress text are
			// hidden, and the bar is filled below.
			vipLvNext.transform.parent.gameObject.SetActive(!isMaxVip);
			rechageTips.gameObject.SetActiveEfficiently(!isMaxVip);
			progressVal.enabled = !isMaxVip;
			// At level 0 the bar shows the raw VIP exp against the first value GetVipLvCost gives
			// for level 1.
			if (pvi.vipLevel == 0)
			{
				int need, max;
				vm.GetVipLvCost(pvi.vipLevel + 1, out need, out max);
				vipLvNext.text = string.Format("v{0}", pvi.vipLevel + 1);
				rechageTips.FormatText("vip_jixuchongzi", pvi.vipPayNextLevelNeed, pvi.vipLevel + 1);
				int crt = pvi.vipExp;
				progressVal.text = string.Format("{0}/{1}", crt, need);
				progress.ValueMax = need;
				progress.Value = crt;
			}
			else if (!isMaxVip)
			{
				int goback, gonext;
				vm.GetVipLvCost(pvi.vipLevel, out goback, out gonext);
				int need, max;
				vm.GetVipLvCost(pvi.vipLevel + 1, out need, out max);
				vipLvNext.text = string.Format("v{0}", pvi.vipLevel + 1);
				rechageTips.FormatText("vip_jixuchongzi", pvi.vipPayNextLevelNeed, pvi.vipLevel + 1);
				// The second value GetVipLvCost gives for the current level is subtracted from the
				// exp; with vipExp 1500 and gonext 1000 the text reads 500/need and the bar holds
				// 500 of need.
				int crt = pvi.vipExp - gonext;
				progressVal.text = string.Format("{0}/{1}", crt, need);
				progress.ValueMax = need;
				progress.Value = crt;
			}
			else
			{
				rechageTips.FormatText("vip_level_maxtip");
				// Setting 1 of 1 fills the bar; the progress text was already disabled above.
				progress.ValueMax = 1;
				progress.Value = 1;
			}

			// Keeps the selected level across refreshes. Before any selection it falls back to the
			// player's level, and level 0 falls back to 1. Cost takes the cell at sel - 1.
			int sel = (selLv == 0) ? pvi.vipLevel : selLv;
			sel = (sel == 0) ? 1 : sel;
			ShowVipDetail(vipLvList.Cost<VipLevelUICell>(sel-1));
		}

		public void ShowVipDetail(VipLevelUICell cell)
		{
			// Unity's object test is false before the first selection and when the previous cell
			// has been destroyed.
			if (preSel)
			{
				var preImages = preSel.GetComponent<Image>();
				preImages.sprite = SpriteManager.GetSprite("ui_Experience_weixuanzhong");
			}
			preSel = cell;
			// The red point follows the selected level, not the player's level.
			redPoint.SetVipLevel(cell.vipLv);
			var curImages = preSel.GetComponent<Image>();
			curImages.sprite = SpriteManager.GetSprite("ui_Experience_xuanzhong2");

			PlayerVipInfo pvi = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo();
			int lv = cell.vipLv;
			selLv = lv;
			if (moveToTargetVipLevel)
			{
				moveToTargetVipLevel = false;
				// MoveTo takes the zero-based index lv - 1.
				vipLvList.MoveTo(lv - 1, UIListBaseByAutoLauout.Direction.Right);
			}
			
			VipInfo info = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetVipInfo(lv);
            descTitle.FormatText("vip_level_tequan", info.vipLv);
			descTitle2.SetText(info.rechargeDesc);
			
			var vipRewards = info.vipRewards;
			var freeRewards = info.freeRewards;
			vipList.Clear();
			vipList.AddRange(vipRewards.ToArray());
			vipList.SetPosition(0);
			freeList.Clear();
			freeList.AddRange(freeRewards.ToArray());
			freeList.SetPosition(0);

			originPrice.text = info.orginPrice.ToString();
			price.text = info.price.ToString();
			priceIcon0.sprite = UIMappings.GetMoneySmallIcon(info.currencyType);
			priceIcon1.sprite = UIMappings.GetMoneySmallIcon(info.currencyType);
			// The paid pack counts as bought when lv is in the player's bought list, and a stamp
			// then replaces the button. Otherwise the button is shown but enabled only for levels
			// the player has reached.
			var bought = pvi.buyedVipGiftPackLevelIds.Exists(obj => obj == lv);
			if (bought)
			{
				boughtIconIamge.gameObject.SetActive(true);
				vipBtn.gameObject.SetActive(false);
			}
			else
			{
				boughtIconIamge.gameObject.SetActive(false);
				vipBtn.gameObject.SetActive(true);
				vipBtn.SetEnable(selLv <= pvi.vipLevel);
			}
			var txtBtn = vipBtn.GetChildComponent<CaltariaTextExt>("BuyGiftPackBtnText");
			txtBtn.SetLocaleKey(bought ? "vip_gift_yigoumai" : "vip_gift_buy");
			// bought is reused for the free pack: it is true once this level's pack was received,
			// which hides the receive button and shows the got stamp below.
			bought = pvi.receivededFreeGiftPackLevelIds.Exists(obj => obj == lv);
			if (bought)
			{
				freeBtn.gameObject.SetActive(false);
			}
			else
			{
				freeBtn.gameObject.SetActive(true);
				// Levels above the player's level cannot be claimed, so the button is shown but
				// cannot be selected.
				if (selLv <= pvi.vipLevel)
				{
					freeBtn.EnableUISelectable();
				}
				else
				{
					freeBtn.DisableUISelectable();
				}
			}
			var freeTxtBtn = freeBtn.GetChildComponent<CaltariaTextExt>("ReceiveGiftPackBtnText");
			freeTxtBtn.SetLocaleKey("vip_gift_lingqu");
			gotIconIamge.gameObject.SetActive(bought);
			
			// 初始化scrollRect
			descList.Clear();
			descList.SetContent(info.desc.ToArray());
			descList.SetPosition(0);
			// Inertia is off while the list is reset to the top and is turned back on by the
			// TimeOut callback, so leftover scroll velocity does not carry the list away from
			// position 0.
			descList.scrollRect.inertia = false;
			TimeOut.Create(gameObject, () =>
			                      {
				                      descList.scrollRect.inertia = true;
			                      }).Lanuch();
			
			// Both pack titles are formatted with the level number.
			vipTitle.FormatText(lv);
			freeTitle.FormatText(lv);

			int vipLevel = cell.vipLv;
			List<TvipLevelinfo4Proto> vipLevelConfigList = VipUtil.GetVipLevelConfigList();
			// Positions the ad strip. Levels below the first config entry with an ad resource
			// point at index 0. Otherwise the level is reduced by a vipLevelId read from the
			// config list and clamped at 0.
			int firstIndex = VipUtil.GetFirstVipLevelIndexWithAdResource();
			if (vipLevel >= vipLevelConfigList[firstIndex].vipLevelId)
			{
				vipLevel -= vipLevelConfigList[vipLevelConfigList[firstIndex].vipLevelId].vipLevelId;
				if (vipLevel < 0)
				{
					vipLevel = 0;
				}
			}
			else
			{
				vipLevel = 0;
			}

			// 没达到就指向开始位置和开始不能删
			vipAdList.MoveTo(vipLevel, UIListBaseByAutoLauout.Direction.Right);
		}

		public void ShowVipDetailByAd(VipLevelAdCell cell)
		{
			// Sets the flag so the level strip scrolls to the ad's level; the cell at vipLv - 1 is
			// taken as in UpdateVipInfo.
			moveToTargetVipLevel = true;
			ShowVipDetail(vipLvList.Cost<VipLevelUICell>(cell.vipLv - 1));
		}

		private void OnBuyGift()
		{
			// OnBuyVipGift reads selLv again when its event fires, so it shows the rewards of
			// whatever level is selected at that moment.
			GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.net.ReqBuyVipGift(selLv);
		}

		private void OnReceiveFreeGift()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.net.ReqGetFreeGift(selLv);
		}

		private void OnRecharge()
		{
			// The window is closed before the purchase window is shown.
			Close();
			CaltariaWinManager.Show<IOSIAPWindow>();
		}

		private void OnVipInfoChanged()
		{
			UpdateVipInfo();
		}

		private void OnBuyVipGift()
		{
			// Shows the paid rewards of the selected level, then refreshes so the bought stamp and
			// button state update.
			VipInfo info = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetVipInfo(selLv);
			RewardWindow rewardWindow = CaltariaWinManager.GetWindow<RewardWindow>();
			rewardWindow.Open();
			rewardWindow.SetContent(info.vipRewards);
			UpdateVipInfo();
		}

		private void OnGetFreeGift()
		{
			// Shows the free rewards of the selected level, then refreshes so the receive button
			// is hidden and the got stamp appears.
			VipInfo info = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetVipInfo(selLv);
			RewardWindow rewardWindow = CaltariaWinManager.GetWindow<RewardWindow>();
			rewardWindow.Open();
			rewardWindow.SetContent(info.freeRewards);
			UpdateVipInfo();
		}
	}
}
