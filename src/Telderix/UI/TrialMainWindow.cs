/*
 * Shows the trial activity main screen. It has a menu of challenge types from a config list, up to
 * three ranking zone panels for the current type, and a bottom area that switches between a
 * remaining-time countdown and the next open period. SetInnerContent asks TrialManager for fresh
 * info and draws at once from whatever the manager holds. The TrialInfosReceived event, registered
 * in RegisterEvent, redraws when the data arrives. Each redraw stops every coroutine on this
 * window and starts a per-frame loop that keeps the bottom area in step with server time. Nothing
 * is drawn until the manager has activity info.
 */
namespace Telderix.UI
{
	using Telderix.Common;
	using Telderix.UI.RedPoint;
	using net.telderix.common;
	using net.telderix.gecaoshoulie.mgameproto.dbbeans.dbbeans4proto;
	using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
	using net.telderix.gecaoshoulie.mgameproto.enums;
	using net.telderix.gecaoshoulie.mgameproto.proxyable;
	using net.telderix.gecaoshoulie.mgameproto.trial;
	using net.telderix.utils;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using UnityEngine;
	using UnityEngine.UI;

	[DisallowMultipleComponent]
	public class TrialMainWindow : FullScreenWindow
	{
		/// <summary>
		/// The challenge type the player is in, copied from the activity info on each redraw. Zone
		/// visibility and menu clicks compare against it.
		/// </summary>
		private int curTypeId;

		private Button enterRaidBtn;

		private Button ruleBtn;

		private ButtonSimple backBtn;

		private GameObject activityNotStartNode;

		private Text nextActivityOpenTimeText;

		private GameObject activityHasStartNode;

		private Text activityRemainTimeText;

		private TrialMenuCell currentMenuCell;

		/// <summary>
		/// A single effect object that is reparented onto whichever menu cell is current.
		/// </summary>
		private RectTransform currentEffect;

		private TrialZonePanel promotionZonePanel;

		private TrialZonePanel stayZonePanel;

		private TrialZonePanel demotionZonePanel;

		// View.
		protected override void InitUI()
		{
			currentEffect = tran.Find("Effect").gameObject.GetComponent<RectTransform>();
			backBtn = tran.GetChildComponent<ButtonSimple>("TopBar/Back");
			backBtn.AppendClick(BackOrGoToMainScene);

			activityNotStartNode = tran.Find("Content/Bottom/ActivityNotStart").gameObject;
			// Both bottom nodes start hidden. SetContentByRealData turns on the one that matches
			// server time.
			activityNotStartNode.SetActive(false);
			nextActivityOpenTimeText = tran.GetChildComponent<Text>("Content/Bottom/ActivityNotStart/NextActivityOpenTime");

			activityHasStartNode = tran.Find("Content/Bottom/ActivityHasStart").gameObject;
			activityHasStartNode.SetActive(false);
			activityRemainTimeText = tran.GetChildComponent<Text>("Content/Bottom/ActivityHasStart/ActivityRemainTime");

			enterRaidBtn = tran.GetChildComponent<Button>("Content/Bottom/ActivityHasStart/EnterRaid");
			enterRaidBtn.AppendClick(OnEnterRaid);

			ruleBtn = tran.GetChildComponent<Button>("Content/Bottom/RuleBtn");
			ruleBtn.AppendClick(OnRule);

			promotionZonePanel = tran.GetChildComponent<TrialZonePanel>("Content/Center/ScrollContent/Mask/Content/PromotionZone");
			// The zone panels start hidden and are shown for the current type on each redraw.
			promotionZonePanel.gameObject.SetActive(false);
			stayZonePanel = tran.GetChildComponent<TrialZonePanel>("Content/Center/ScrollContent/Mask/Content/StayZone");
			stayZonePanel.gameObject.SetActive(false);
			demotionZonePanel = tran.GetChildComponent<TrialZonePanel>("Content/Center/ScrollContent/Mask/Content/RelegationZone");
			demotionZonePanel.gameObject.SetActive(false);
		}

		// Event.

		// Override.
		protected override void RegisterEvent()
		{
			base.RegisterEvent();

			CaltariaUnityEventManager.AddListener("TrialInfosReceived", OnTrialInfosReceived);
		}

		protected override void UnregisterEvent()
		{
			base.UnregisterEvent();

			CaltariaUnityEventManager.RemoveListener("TrialInfosReceived", OnTrialInfosReceived);
		}

		protected override void OnOpened()
		{
		}

		protected override void OnClosed()
		{
		}

		protected override UIWindow SetInnerContent(object data)
		{
			// When the red-point check passes, a login persistence option is stored as true under
			// that key.
			if (RedPointUtility.CheckIfChallengeOfExtremityRedPoint())
			{
				GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("ChallengeOfExtremityRedPoint", true);
			}
			GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.RequestTrialInfo();//请求信息，会有事件回头更新模块红点和界面
			// Draws now from cached data. If the manager has no info yet, the method returns early
			// and the event redraws later.
			SetContentByRealData();
			return this;
		}



		protected override void SetJumpContent(Dictionary<string, object> jumpDict)
		{
			// The jump data is not read; content is set with null.
			SetContent(null);
		}

		public override void RefreshContent()
		{
			SetContentByRealData();
		}

		public override void ClearContent() { }

		// Variable.
		private void SetContentByRealData()
		{
			TrialActivityInfo trialActivityInfo = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetTrialActivityInfo();
			if (trialActivityInfo == null)
			{
				return;
			}

			// Menu cells are found by the names MenuCell1, MenuCell2 and so on, in row order. The
			// loop stops at the first missing cell, so rows without a matching cell are not shown.
			List<TlimittestTlimittest4Proto> tlimittestRows = TlimittestTlimittest4ProtoArrayCsvHelper.GetList();
			curTypeId = trialActivityInfo.challengeType;
			for (int i = 0; i < tlimittestRows.Count; i++)
			{
				TrialMenuCell cell = tran.GetChildComponent<TrialMenuCell>("MenuPanel/MenuCell" + (i + 1));
				if (cell == null)
				{
					break;
				}
				cell.valueChangedCallback = OnTrialMenuCellClicked;
				// The third argument marks types below the current one, and the fourth marks the
				// current one. For example, with current type 2, type 1 gets true and false, while
				// type 2 gets false and true.
				cell.SetContent(tlimittestRows[i].challengeTypeName, tlimittestRows[i].challengeTypeId, tlimittestRows[i].challengeTypeId < trialActivityInfo.challengeType, tlimittestRows[i].challengeTypeId == trialActivityInfo.challengeType);
				if (tlimittestRows[i].challengeTypeId == trialActivityInfo.challengeType)
				{
					currentMenuCell = cell;
					SetCurrentEffect();
				}
			}

			// Stops the previous countdown loop so that only one runs after each redraw.
			StopAllCoroutines();

			// When the current type id equals the row count, there is no promotion zone; at type 1
			// there is no demotion zone. For example, with 4 rows, type 4 shows only the stay and
			// demotion zones.
			if (curTypeId == tlimittestRows.Count)
			{
				promotionZonePanel.Hide();
			}
			else
			{
				promotionZonePanel.Show();
				promotionZonePanel.SetContent(new TrialZonePanel.Data
				{
					typeId = curTypeId,
					status = TrialRankStatus.Promotion
				});
			}
			stayZonePanel.Show();
			stayZonePanel.SetContent(new TrialZonePanel.Data
			{
				typeId = curTypeId,
				status = TrialRankStatus.Stay
			});
			if (curTypeId == 1)
			{
				demotionZonePanel.Hide();
			}
			else
			{
				demotionZonePanel.Show();
				demotionZonePanel.SetContent(new TrialZonePanel.Data
				{
					typeId = curTypeId,
					status = TrialRankStatus.Demotion
				});
			}
			long curTime = TimeUtil.serverTime;
			long activityStartTime = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetActivityStartTime();
			long activityEndTime = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetActivityEndTime();
			// Both ends of the range are inclusive. Inside the range the countdown shows;
			// otherwise the open-period text shows.
			if (curTime >= activityStartTime && curTime <= activityEndTime)
			{
				this.activityHasStartNode.SetActive(true);
				this.activityNotStartNode.SetActive(false);
				SetCountDown();
			}
			else
			{
				this.activityHasStartNode.SetActive(false);
				this.activityNotStartNode.SetActive(true);
				this.nextActivityOpenTimeText.text = string.Format(Localization.GetTextByKey("xia_ci_huo_dong_kai_qi_shi_jian_zhi"), activityStartTime.TimeToWHMS(), activityEndTime.TimeToWHMS());
			}
			// Started in both branches, so the display switches by itself when the start or end
			// time is crossed.
			StartCoroutine(this.CountDown4Start());
		}

		/// <summary>
		/// Runs every frame until StopAllCoroutines is called. Nodes are toggled only when their
		/// state differs, and the period text is rewritten only when entering the not-started
		/// state. While the activity runs, the countdown text is rewritten every frame.
		/// </summary>
		private IEnumerator CountDown4Start()
		{
			while (true)
			{
				long curTime = TimeUtil.serverTime;
				long activityStartTime = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetActivityStartTime();
				long activityEndTime = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetActivityEndTime();
				if (curTime >= activityStartTime && curTime <= activityEndTime)
				{
					if (this.activityNotStartNode.activeSelf)
					{
						this.activityNotStartNode.SetActive(false);
					}
					if (!this.activityHasStartNode.activeSelf)
					{
						this.activityHasStartNode.SetActive(true);
					}
					SetCountDown();
				}
				else
				{
					if (this.activityHasStartNode.activeSelf)
					{
						this.activityHasStartNode.SetActive(false);
					}
					if (!this.activityNotStartNode.activeSelf)
					{
						this.activityNotStartNode.SetActive(true);
						this.nextActivityOpenTimeText.text = string.Format(Localization.GetTextByKey("xia_ci_huo_dong_kai_qi_shi_jian_zhi"), activityStartTime.TimeToWHMS(), activityEndTime.TimeToWHMS());
					}
				}
				yield return null;
			}
		}

		private void SetCountDown()
		{
			long activityEndTime = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.GetActivityEndTime();
			// The time difference is divided by 1000 before formatting. For example, a difference
			// of 90000 passes 90 to ToHmsTime.
			activityRemainTimeText.text = Localization.GetTextFormatEx("huo_dong_sheng_yu_shi_jian", UIMappings.ToHmsTime((activityEndTime - TimeUtil.serverTime) / 1000L));
		}

		private void OnTrialMenuCellClicked(int typeId)
		{
			// Clicking another type never switches the view. A higher type also shows a toast, and
			// in both cases the toggle and effect return to the current cell.
			if (typeId != this.curTypeId)
			{
				if (typeId > curTypeId)
				{
					Toast.ShowTip(Localization.GetTextByKey("TrialMainWindow.cs.toastTip"));
				}
				currentMenuCell.SetToggle(true);
				SetCurrentEffect();
			}
		}

		/// <summary>
		/// 设置当前区域特效
		/// </summary>
		private void SetCurrentEffect()
		{
			currentEffect.gameObject.SetActive(true);
			// Moves the effect under the current cell, normalizes it, then places it at (-10,
			// -10).
			currentEffect.SetParent(currentMenuCell.transform);
			currentEffect.Normalize();
			currentEffect.anchoredPosition = new Vector2(-10, -10);
		}

		private void OnTrialInfosReceived()
		{
			SetContentByRealData();
		}



		private void OnRule()
		{
			// titleEn is fixed text; the other two fields come from localization keys.
			var titleEntity = new RuleRankEntity
			{
				titleCn = Localization.GetTextByKey("gui_ze"),
				titleEn = "RULE",
				rules = Localization.GetTextByKey("ji_xian_tiao_zhan_huo_dong_jie_shao")
			};

			CommonRuleTextDialog.Show(titleEntity);
		}

		private void OnEnterRaid()
		{
			CaltariaWinManager.Show<TrialLevelInfoWindow>();
		}
	}
}
