/*
 * Shows a daily-recharge activity. SetContent decodes the payload into dcri, then draws the day's
 * required amount as digit images, the day's reward list, the streak chests, the final chest and
 * the claim button. Chest availability and chest rewards are both looked up by id in dcri's extra
 * config, so dcri must be set by SetContent before any click handler runs. Claims go out as a
 * protobuf-encoded DailyChargeRewardFetchObject through ActivityManager. The resulting change
 * notification comes back through OnActivityUpdate to redraw the panel.
 */
using UnityEngine;
using UnityEngine.Events;
using UI;
using UnityEngine.UI;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.effect;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using ProtoBuf;
using System.IO;
using SgLib;

namespace Telderix.UI
{
	public class ActivityMeiRiChongZhiPanel : UIPanel
   {
      /// <summary>
      /// Activity type code sent with info requests and with reward claims.
      /// </summary>
      const int ActivityType = 6;

      /// <summary>
      /// Extra-config id of the final chest, which is drawn and clicked apart from the chest nodes.
      /// </summary>
      private const int finalRewardId = 6;

      private int ActivityId;
      private UIListHorizontalByAutoLayout list;
      private Text duration;
      private ChestInfo[] chestInfos;
      private Button rechargeBtn;
      private Image rechargeImage;
      private Text btnTxt;
      /// <summary>
      /// Decoded payload of the last SetContent; the chest checks and every click handler read it.
      /// </summary>
      private DailyChargeRewardInfoArrayV2 dcri;

      private RewardCell lastReward;
      private Button lastRewardBtn;
      private Image lastRewardImg;

      private Image[] numImages;
      private Layout numLayout;

      private Text tipText;

      /// <summary>
      /// Widgets of one chest node, collected once by InitChest.
      /// </summary>
      private struct ChestInfo
      {
         public Image iconImg;
			public UISpriteAnimationFxLoader animation;
         public GameObject gotObj;
			public ButtonSimple button;
			public RewardCell rewardCell;
      }

      public ActivityMeiRiChongZhiPanel()
      {
      }

      public override void InitUI()
      {
         Transform tran = transform.FindChild("Content");
         list = tran.GetComponentInChildren<UIListHorizontalByAutoLayout>();
         duration = tran.GetChildComponent<Text>("Time");
         tipText = tran.GetChildComponent<Text>("Tips");
         var nums = tran.Find("Nums");
         // One image per child of Nums; SetNumImage addresses indexes 0 to 3.
         numImages = new Image[nums.childCount];
         for (int i = 0; i < nums.childCount; i++) {
            numImages[i] = nums.GetChild(i).GetComponent<Image>();
         }
         numLayout = nums.GetComponent<Layout>();

         var chest = tran.FindChild("ChestReward");
         var chestRewardNode = chest.FindChild("Rewards");
         var chestArrowNode = chest.FindChild("Arrows");
         InitChest(chestRewardNode, chestArrowNode);

         var final = chest.FindChild("FinalReward");
         lastRewardImg = final.GetComponent<Image>();
         lastReward = final.GetComponent<RewardCell>();
         lastRewardBtn = final.GetComponent<Button>();
         lastRewardBtn.AppendClick(OnClickFinalReward);

         rechargeBtn = tran.GetChildComponent<Button>("Recharge");
         rechargeBtn.AppendClick(OnClickChargeBtn);
         btnTxt = rechargeBtn.GetChildComponent<Text>("Text");
         rechargeImage = rechargeBtn.GetComponent<Image>();
      }

      private void InitChest(Transform chestNode, Transform arrowNode)
      {
         // One ChestInfo per child of the Rewards node, in child order, so child i is drawn as
         // chest id i + 1.
         chestInfos = new ChestInfo[chestNode.childCount];
         for (int i = 0; i < chestNode.childCount; i++)
         {
            Transform tran = chestNode.GetChild(i);
            chestInfos[i] = new ChestInfo()
            {
               button = tran.GetComponent<ButtonSimple>(),
               rewardCell = tran.GetComponent<RewardCell>(),
               iconImg = tran.GetChildComponent<Image>("Icon"),
               animation = tran.GetChildComponent<UISpriteAnimationFxLoader>("CellFx"),
               gotObj = tran.Find("CheckedIcon").gameObject,
            };
            // The click passes the node's RectTransform, and OnClickChest takes the chest id from
            // the node's name, not its index.
            tran.GetComponent<ButtonSimple>().AppendClick<RectTransform>(OnClickChest);
            // Claimed marks start hidden until SetContent reads the received ids.
            chestInfos[i].gotObj.SetActive(false);
         }

      }

      public override void RefreshContent()
      {

      }

      public override void ClearContent()
      {

      }

      private void OnEnable()
      {
         CaltariaUnityEventManager.AddListener("OnSpecificActivityChangeNotify", OnActivityUpdate);
         // Sends nothing while ActivityId is still 0.
         RequestActivityInfo();
      }

      private void OnDisable()
      {
         CaltariaUnityEventManager.RemoveListener("OnSpecificActivityChangeNotify", OnActivityUpdate);
      }

      /// <summary>
      /// A null argument leaves the panel as it was.
      /// </summary>
      public override void SetContent(object arg)
      {
         if (arg != null)
         {
            var activityInfo = (ActivitiesInfo4Client)arg;
            // The first call adopts the activity's sequence number and asks for current info; the
            // reply re-enters here through the change event.
            if (ActivityId == 0)
            {
               ActivityId = activityInfo.activitySeq;
               RequestActivityInfo();
            }

            var stream = new MemoryStream(activityInfo.activityObjectByte);
            dcri = Serializer.Deserialize<DailyChargeRewardInfoArrayV2>(stream);

            // The day's config is the entry whose id equals activityDay. When none matches and
            // activityDay is at or past the last entry's id, the last entry is reused, so with ids
            // 1 to 7 and activityDay 9 the config for 7 applies.
            ToperateactivityEverydayrecharge4Proto cfg = dcri.configArray.Find((ToperateactivityEverydayrecharge4Proto obj) =>
            {
               return obj.id == dcri.activityDay;
            });
            if (cfg == null)
            {
               var maxCfgIndex = dcri.configArray.Count - 1; //当前配置列表的最后一项
               if (dcri.activityDay >= dcri.configArray[maxCfgIndex].id)
               {
                  cfg = dcri.configArray[maxCfgIndex];
               }
            }
            SetNumImage(cfg.rechargeNum);

            List<RewardEntity> rewards = PackageManager.Instance.GetRewardInfos(cfg.itemReward);
            list.Launch<RewardEntity>(rewards.ToArray());

            string startDay = activityInfo.startTime.ConvertJavaMillisecondsToLocal().ToString(Telderix.Common.Localization.GetTextByKey("nian_yue_ri"));
            string endDay = activityInfo.endTime.ConvertJavaMillisecondsToLocal().ToString(Telderix.Common.Localization.GetTextByKey("nian_yue_ri")); 
            duration.SetLocalizationFormatEx("huo_dong_shi_jian", startDay, endDay);
            tipText.text = Telderix.Common.Localization.GetTextFormatEx("lian_xu_tian_chong_zhi_ke_e_wai_huo_de", dcri.maxChargingDay);

            // Chest i uses id i + 1 for availability, reward preview and claimed mark, and its
            // cell previews only the first reward.
            for (int i = 0; i < chestInfos.Length; i++)
            {
               int id = i + 1;
               ChestInfo info = chestInfos[i];
               bool available = CheckChestIsAvailable(id);
               List<RewardEntity> chestRewards = GetChestRewardList(id);
               info.rewardCell.SetContent(chestRewards[0]);

               // Available chests are clickable with their effect playing; the others are disabled
               // with the effect stopped.
               if (available) 
               {
                  info.button.enabled = true;
                  info.animation.Play();
               }
               else
               {
                  info.button.enabled = false;
                  info.animation.Stop();
               }

               if (dcri.ReceivedRewardId.Contains(id))
               {
                  info.gotObj.SetActive(true);
               }
               else
               {
                  info.gotObj.SetActive(false);
               }
            }

            // Today's basic reward counts as claimed when activityDay is in
            // ReceivedCommonRewardId, and the button is disabled then.
            bool canGetCommon = !dcri.ReceivedCommonRewardId.Contains(dcri.activityDay);
            rechargeBtn.SetEnable(canGetCommon);
            if (canGetCommon)
            {
               // A value of 1 picks the orange sprite and anything else the default one; the label
               // is the same in both cases.
               if (dcri.isTodayCommonRewardAvailable == 1)
               {
                  btnTxt.SetLocalizationEx("ling_qu_jiang_li");
                  rechargeImage.sprite = SpriteManager.GetSprite("ui_common_anniu_orange", SpriteModule.Common);
               }
               else
               {
                  btnTxt.SetLocalizationEx("ling_qu_jiang_li");
                  rechargeImage.sprite = SpriteManager.GetSprite("ui_common_anniu", SpriteModule.Common);
               }
            }
            else
            {
               btnTxt.SetLocalizationEx("yi_ling_qu");
            }

            // The final chest goes through the same extra-config checks as the others, using
            // finalRewardId.
            bool available2 = CheckChestIsAvailable(finalRewardId);
            lastRewardBtn.SetEnable(available2);
            lastRewardImg.material = null;
            List<RewardEntity> finalChestRewards = GetChestRewardList(finalRewardId);
            lastReward.SetContent(finalChestRewards[0]);
         }
      }

      /// <summary>
      /// Draws num as up to four digit images, hiding leading zeros among the first three. For 120,
      /// nums is {0,1,2} and single is 0, so image 0 is hidden and images 1 to 3 show 1, 2 and 0.
      /// The last digit is always shown, and nums[0] holds everything above the hundreds, so 12345
      /// gives 12.
      /// </summary>
      private void SetNumImage(int num)
      {
         int[] nums = new int[4];
         nums[0] = num / 1000;
         nums[1] = (num / 100) % 10;
         nums[2] = (num / 10) % 10;
         int single = num % 10;
         bool isFirst = true;
         for (int i = 0; i < 3; i++)
         {
            if (nums[i] == 0 && isFirst)
            {
               numImages[i].gameObject.SetActive(false);
            }
            else
            {
               isFirst = false;
               numImages[i].gameObject.SetActive(true);
               numImages[i].sprite = SpriteManager.GetSprite("ui_activity_dailycharge_" + nums[i] , SpriteModule.Activity);
            }
         }
         numImages[3].sprite = SpriteManager.GetSprite("ui_activity_dailycharge_" + single, SpriteModule.Activity);
         // Runs after the visibility changes so the layout reflects the hidden digits.
         numLayout.Sort();
      }

		private void OnClickChest(RectTransform rect)
		{
			// Node names are parsed as integers, so a node named "0" is chest id 1, and a name
			// that is not an integer makes int.Parse throw.
			int chestId = int.Parse(rect.name) + 1;
			bool canGet = CheckChestIsAvailable(chestId);
			if (canGet)
			{
		      // Chest claims are sent as extra rewards (extra = 1); an unavailable chest opens a
		      // preview of its rewards instead.
		      OnClickGetReward(chestId, 1);
			}
			else
			{
				List<RewardEntity> chestRewards = GetChestRewardList(chestId);
				CaltariaWinManager.Show<WillGetRewardWindow>(chestRewards);
			}
		}

      private void OnClickFinalReward()
      {
         // Claims only when available; otherwise the click does nothing.
         bool canGet = CheckChestIsAvailable(finalRewardId);
         if (!canGet)
         {
            return;
         }
			OnClickGetReward(finalRewardId, 1);
      }

      private void OnClickChargeBtn()
      {
         // When the flag is 0, a confirm dialog appears whose confirm action closes it and opens
         // the purchase window; otherwise today's basic reward is claimed with activityDay as the
         // id and extra = 0.
         if (dcri.isTodayCommonRewardAvailable == 0)
         {
            ConfirmDialog confirmDialog = CaltariaWinManager.GetWindow<ConfirmDialog>();
            confirmDialog.confirmAction = (Button btn) =>
            {
               confirmDialog.Close();
               CaltariaWinManager.Show<IOSIAPWindow>();
            };
            confirmDialog.SetContent(new ConfirmDialog.Data()
            {
               text = Telderix.Common.Localization.GetTextByKey("mei_ri_chong_zhi_tips"),
            });
            confirmDialog.Open();
         }
         else
         {
            OnClickGetReward(dcri.activityDay, 0);
         }
      }

      /// <summary>
      /// A chest is available when its extra config exists, maxChargingDay reaches preposition[0],
      /// and its id is not in ReceivedRewardId. For example, preposition[0] = 3 needs
      /// maxChargingDay of at least 3. A missing config gives false.
      /// </summary>
      private bool CheckChestIsAvailable(int chestId)
      {
         ToperateactivityPreposition4Proto extraCfg = dcri.extraConfigArray.Find((ToperateactivityPreposition4Proto obj) =>
         {
            return obj.id == chestId;
         });
         if (extraCfg != null)
         {
            bool less = dcri.maxChargingDay >= extraCfg.preposition[0];
            bool didntGet = !dcri.ReceivedRewardId.Contains(chestId);
            return less && didntGet;
         }
         else
         {
            return false;
         }
      }

      /// <summary>
      /// Returns the chest's reward entities, or an empty list when no extra config has that id.
      /// </summary>
      private List<RewardEntity> GetChestRewardList(int chestId)
      {
         ToperateactivityPreposition4Proto extraCfg = dcri.extraConfigArray.Find((ToperateactivityPreposition4Proto obj) =>
         {
            return obj.id == chestId;
         });
         if (extraCfg != null)
         {
            return PackageManager.Instance.GetRewardInfos(extraCfg.extraItemReward);
         }
         else
         {
            return new List<RewardEntity>();
         }
      }

      /// <summary>
      /// id is a chest id when extra is 1, or the activity day when extra is 0; the serialized
      /// bytes are sent along with ActivityId and ActivityType.
      /// </summary>
      private void OnClickGetReward(int id, int extra)
      {
         DailyChargeRewardFetchObject obj = new DailyChargeRewardFetchObject();
         obj.targetRewardId = id;
         obj.isExtraReward = extra;
			var stream = new MemoryStream();
			ProtoBuf.Serializer.Serialize<DailyChargeRewardFetchObject>(stream, obj);
         ActivityManager.Instance.ActivityfetchAvailableActivityReward(ActivityId, ActivityType, stream.ToArray());
      }

      private void RequestActivityInfo()
      {
         // Requests info only once ActivityId is known; the reply arrives through
         // OnSpecificActivityChangeNotify.
         if (ActivityId != 0)
         {
            ActivityManager.Instance.ActivitygetSpecificActivityInfo(ActivityType, ActivityId);
         }
      }

      private void OnActivityUpdate()
      {
         // Redraws from the manager's cached entry for this activity; SetContent skips a null
         // result.
         ActivitiesInfo4Client activityInfo = ActivityManager.Instance.GetSpecificActivityInfo(ActivityId);
         SetContent(activityInfo);
      }
   }
}
