/*
 * Shows the timed investment activity of type 20, with its name, local start and end times, a
 * scrollable list of reward cells and a mecha model on a shared platform that the player can turn.
 * Opening goes through SetInnerContent or SetJumpContent to SetContent. SetContent reads the
 * activity and invest-reward data from ActivityManager, builds one cell per config entry, and
 * stores the activity sequence and pay id that later requests need. The charge button buys with
 * that pay id, and a cell click sends a protobuf-serialized fetch request. A change notification
 * subscribed in RegisterEvent rebuilds the content, and closing resets the shown mecha so the
 * model is rebuilt when the window opens again.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.uihelpers;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using ProtoBuf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class ActivityTouZiFuLiWindow : FullScreenWindow
	{
		private Text timeText;
		private Text descDiamondText;
		private Text descMechaText;
		private Text descStarText;
		private int ActivityId;
		/// <summary>
		/// Activity type sent with every fetch and info request; SetContent looks up the same type
		/// by the literal 20.
		/// </summary>
		private int ActivityType = 20;
		/// <summary>
		/// pickParam of the config entry that carries a mecha; it stays zero until SetContent finds
		/// one, and while it is zero the charge button does nothing.
		/// </summary>
		private int PayId;
		private UIGridByAutoLayout rewardGrid;
		private ScrollRect scrollRect;
		private GameObject chargeBtnObj;
		private Text chargeBtnText;
		private Transform modelTrans;
		private Text titleCN;
		private Text titleEN;
		/// <summary>
		/// Id of the mecha currently on the platform; ShowMecha rebuilds the model only when it is
		/// asked for a different id.
		/// </summary>
		private int showMechaId;

		protected override void InitUI()
		{
			transform.GetChildComponent<Button>("TopBar/Back").AppendClick(OnClickBackBtn);
			Transform _contentTrans = transform.FindChild("Content");
			rewardGrid = _contentTrans.GetChildComponent<UIGridByAutoLayout>("RewardList");
			scrollRect = _contentTrans.GetChildComponent<ScrollRect>("RewardList");
			timeText = _contentTrans.GetChildComponent<Text>("Time");
			descDiamondText = _contentTrans.GetChildComponent<Text>("Desc/Diamond");
			descMechaText = _contentTrans.GetChildComponent<Text>("Desc/Mecha");
			descStarText = _contentTrans.GetChildComponent<Text>("Desc/Star");
			chargeBtnObj = _contentTrans.Find("Charge").gameObject;
			chargeBtnText = _contentTrans.GetChildComponent<Text>("Charge/Text");
			_contentTrans.GetChildComponent<Button>("Charge").onClick.AddListener(OnClickChargeBtn);
			transform.GetChildComponent<ButtonDrag>("Left/Drag/Drag").onDrag.AddListener(OnDragModel);
			titleCN = tran.GetChildComponent<Text>("TopBar/Titles/TextCN");
			titleEN = tran.GetChildComponent<Text>("TopBar/Titles/TextEN");
		}

		// 重写 OnOpened hook
		protected override void OnOpened()
		{
			GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("TouZiFuLiRedPointStatus", true);
		}

		// 重写 OnClosed hook
		protected override void OnClosed()
		{
			// Resetting to zero makes the next ShowMecha call rebuild the model even if the same
			// mecha is shown again.
			showMechaId = 0;
		}

		protected override void RegisterEvent()
		{
			CaltariaUnityEventManager.AddListener("OnSpecificActivityChangeNotify", OnActivityInfoChanged);
			// Does nothing until SetContent has stored a nonzero activity sequence.
			RequestActivityInfo();
		}

		protected override void UnregisterEvent()
		{
			CaltariaUnityEventManager.RemoveListener("OnSpecificActivityChangeNotify", OnActivityInfoChanged);
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		protected override UIWindow SetInnerContent(object data)
		{
			SetContent();
			return this;
		}

		protected override void SetJumpContent(Dictionary<string, object> jumpDict)
		{
			SetContent();
		}

		private void SetContent()
		{
			var info = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecificActivityInfoByType(20);
			// Without an activity of this type the window closes itself.
			if (info != null)
			{
				titleCN.text = info.activityName;
				titleEN.text = "";
				ActivityId = info.activitySeq;
				// Start and end times are Java epoch milliseconds, shown in local time as
				// year.month.day hour:minute.
				var startDate = UIMappings.ConvertJavaMillisecondsToLocal(info.startTime).ToString("yyyy.MM.dd HH:mm");
				var endDate = UIMappings.ConvertJavaMillisecondsToLocal(info.endTime).ToString("yyyy.MM.dd HH:mm");
				timeText.text = Localization.GetTextFormatEx("huo_dong_shi_jian", startDate, endDate);

				var data = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetInvestRewardActivityInfo();
				if (data != null)
				{
					// The charge button stays visible only while isBuyed is 0.
					chargeBtnObj.SetActive(data.isBuyed == 0);
					var curExp = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerTotalFigthValue();
					List<TinvestrewardInvestreward4Proto> rewardInfos = data.configArray;
					List<ActivityTouZiFuLiCell.Data> getContents = new List<ActivityTouZiFuLiCell.Data>();
					// Default mecha used when no config entry has a positive showMechaId; a later
					// entry that has one overrides an earlier one.
					int showMechaId = 10020;
					for (int i = 0; i < rewardInfos.Count; i++)
					{
						var info1 = rewardInfos[i];
						var spData = new ActivityTouZiFuLiCell.Data();
						spData.text = info1.showTxt;
						spData.reward = info1.itemReward;
						spData.isBuyed = data.isBuyed == 1;
						spData.onClicked = OnClickGetReward;
						spData.pickParam = info1.pickParam;
						// The mecha entry can be claimed once the investment is bought, counts as
						// claimed through the separate isPickUpedMecha flag, and its pickParam
						// becomes the pay id.
						if (info1.showMechaId > 0)
						{
							showMechaId = info1.showMechaId;
							PayId = info1.pickParam;
							spData.isGeted = data.isPickUpedMecha == 1;
							spData.canGet = spData.isBuyed;
						}
						else
						{
							// Other entries count as claimed if their pickParam is in
							// pickUpedReward, and can be claimed once total fight value reaches
							// it; for example pickParam 5000 with fight value 6000 gives canGet
							// true.
							spData.isGeted = data.pickUpedReward.Contains(info1.pickParam);
							spData.canGet = info1.pickParam <= curExp;
						}
						getContents.Add(spData);
					}
					rewardGrid.Clear();
					rewardGrid.SetContent(getContents.ToArray());
					// Fewer than seven cells turns scrolling off, and seven or more turns it on.
					if (getContents.Count < 7)
					{
						scrollRect.enabled = false;
					}
					else
					{
						scrollRect.enabled = true;
					}
                    // Price and diamond amount are both looked up by the pay id found in the loop,
                    // so they belong to the mecha entry.
                    chargeBtnText.text = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecialChargePrice(PayId);
					int diamond = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecialChargeDiamond(PayId);
					// The description must split on '#' into exactly two parts, mecha text then
					// star text; any other count leaves all three description texts unchanged.
					string[] contents = info.activityDescription.Split('#');
					if (contents.Length == 2)
					{
						descDiamondText.text = string.Format("<color=orange>{0}</color>", diamond);
						// Each space becomes a rich-text space of size 10.
						descMechaText.text = string.Format("<color=orange>{0}</color>", contents[0].Replace(" ", "<size=10> </size>"));
						descStarText.text = string.Format("<color=orange>{0}</color>", contents[1].Replace(" ", "<size=10> </size>"));
					}
					ShowMecha(showMechaId);
				}
			}
			else
			{
				Close();
			}

		}

		private void ShowMecha(int mechaId)
		{
			if (showMechaId != mechaId)
			{
				showMechaId = mechaId;
				var transformerproto = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(showMechaId);
				// The coroutine runs on the game manager's MonoBehaviour, so its lifetime is tied
				// to that object and not to this window.
				GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.StartCoroutine(DelayShowMecha(transformerproto));
			}
		}

		private IEnumerator DelayShowMecha(TtransformerPropertyinfo4Proto proto)
		{
			// Waits one frame, then replaces the platform model and keeps its transform so drags
			// can rotate it.
			yield return null;
			var mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(proto.mechaId);
			MechaRunwayUtil.ClearPlatformModel();
			UIMappings.ShowOrGetPlatform();
			modelTrans = MechaRunwayUtil.SwitchMechaPlatformModel(mechaInfo);
			UIMappings.SetPlatformAnimation("ShowEquip");
			UIMappings.PlayZhanShi(modelTrans);
			UIMappings.HideFlag();
		}

		private void OnClickBackBtn()
		{
			// Hides the model platform before closing; the close in SetContent when no activity
			// exists does not hide it.
			UIMappings.HidePlatform();
			Close();
		}

		private void OnClickChargeBtn()
		{
			// A zero pay id means no mecha entry was found, so no purchase is started.
			if (PayId != 0)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.PayImmediately(PayId);
			}
		}

		private void OnClickGetReward(int id)
		{
			var invest = new InvestRewardActivityFetchObject();
			// Type 1 marks the mecha entry, whose pickParam equals the pay id, and type 2 any
			// fight-value entry; the same id goes into pickUpFightValue.
			invest.type = id == PayId ? 1 : 2;
			invest.pickUpFightValue = id;
			var stream = new MemoryStream();
			// protobuf-net writes the request into the stream, and its bytes go to ActivityManager
			// together with the activity sequence and type.
			Serializer.Serialize(stream, invest);
			GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityfetchAvailableActivityReward(ActivityId, ActivityType, stream.ToArray());
		}

		private void OnDragModel(Vector2 delta)
		{
			if (modelTrans != null)
			{
				// Only horizontal drag counts: for example delta (5,0) becomes (-5,0), its cross
				// with Vector3.back is (0,-5,0), and the model turns 5 degrees about the
				// normalized axis (0,-1,0) in world space.
				delta.y = 0;
				delta.x *= -1;
				modelTrans.Rotate(Vector3.Cross(delta, Vector3.back).normalized, delta.magnitude, Space.World);
			}
		}

		private void RequestActivityInfo()
		{
			if (ActivityId != 0)
			{
                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivitygetSpecificActivityInfo(ActivityType, ActivityId);
			}
		}

		private void OnActivityInfoChanged()
		{
			// Any change notification for a specific activity rebuilds the whole window.
			SetContent(null);
		}
	}
}
