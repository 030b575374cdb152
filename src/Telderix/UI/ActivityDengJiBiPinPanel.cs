/*
 * Shows a level-ranking activity. SetContent decodes the activity payload into rank bands. It
 * pairs each band with names from the commander-level ranking cached in LeaderboardManager. It
 * then fills a recycle list of ActivityRankCell rows and the player's own level and rank. OnEnable
 * subscribes to activity changes and rank-list changes, and both events route through
 * OnActivityUpdate back into SetContent, so the panel redraws from cached manager data whenever
 * either source changes. ActivityId stays 0 until the first SetContent call supplies it, and no
 * server request is sent before that.
 */
using UnityEngine;
using UI;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using net.telderix.utils;
using ProtoBuf;
using SgLib;

namespace Telderix.UI
{
   public class ActivityDengJiBiPinPanel : UIPanel
   {
		/// <summary>
		/// Activity type code sent with every info request, together with ActivityId.
		/// </summary>
		const int ActivityType = 19;

		/// <summary>
		/// Sequence number of the shown activity; 0 means not yet known, and RequestActivityInfo
		/// then sends nothing.
		/// </summary>
		private int ActivityId;
      private UIRecycleList contentList;
      private Text activityTime;
      private Text activityDesc;
      private Text selfRankText;
      private Text rankInfoText;

      public ActivityDengJiBiPinPanel()
      {
      }

      /// <summary>
      /// Child lookups run once, and the paths are tied to the panel's prefab hierarchy.
      /// </summary>
      public override void InitUI()
      {
			contentList = GetComponentInChildren<UIRecycleList>();
			var head = transform.FindChild("Head");
			activityTime = head.GetChildComponent<Text>("Time");
			activityDesc = head.GetChildComponent<Text>("Desc");
			selfRankText = tran.GetChildComponent<Text>("Self/MyRank");
			rankInfoText = tran.GetChildComponent<Text>("Self/Info");
			// The Show button opens the full leaderboard window switched to the commander-level
			// ranking.
			tran.GetChildComponent<Button>("Self/Show").onClick.AddListener(OnClickGotoLeadboardWindow);
      }

      public override void RefreshContent()
      {

      }

      public override void ClearContent()
      {

      }

      private void OnEnable()
      {
			// Both notifications share one handler because a change in either the activity data or
			// the rank list alters what SetContent draws.
			CaltariaUnityEventManager.AddListener("OnSpecificActivityChangeNotify", OnActivityUpdate);
         CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, OnActivityUpdate);
         // On the first enable ActivityId is still 0, so nothing is sent; later enables refresh
         // the activity from the server.
         RequestActivityInfo();
      }

      private void OnDisable()
      {
			// Removing the same handlers keeps a hidden panel from redrawing on events.
			CaltariaUnityEventManager.RemoveListener("OnSpecificActivityChangeNotify", OnActivityUpdate);
         CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, OnActivityUpdate);
      }

      /// <summary>
      /// Expects an ActivitiesInfo4Client; a null argument leaves the panel as it was.
      /// </summary>
      public override void SetContent(object arg)
      {
         if (arg != null)
         {
            var activityInfo = (ActivitiesInfo4Client)arg;
            // The first call adopts the activity's sequence number and asks for current info; the
            // reply comes back through the change event and re-enters here with ActivityId already
            // set.
            if (ActivityId == 0)
            {
               ActivityId = activityInfo.activitySeq;
               RequestActivityInfo();
            }

            // The activity-specific payload is a protobuf-encoded CompleteRankLevel whose
            // configArray lists the rank bands and their rewards.
            var stream = new MemoryStream(activityInfo.activityObjectByte);
            CompleteRankLevel rankInfo = Serializer.Deserialize<CompleteRankLevel>(stream);
            List<TcompeterankLevelrank4Proto> cfgs = rankInfo.configArray;

            // Reads the already cached commander-level ranking; this panel does not request it, it
            // only redraws when OnRankListChanged fires.
            DataNotifyRankingGetRankListByTypeChanged notification = LeaderboardManager.Instance.GetRankDataByType(RankType.COMMANDER_LEVEL);
            // The end time is converted with ConvertJavaMillisecondsToLocal and formatted with the
            // pattern stored under "shi_jian_ge_shi".
            string endTime = activityInfo.endTime.ConvertJavaMillisecondsToLocal().ToString(Telderix.Common.Localization.GetTextByKey("shi_jian_ge_shi"));
            List<ActivityRankCell.Data> rankDatalist = new List<ActivityRankCell.Data>();
            for (int i = 0; i < cfgs.Count; i++)
            {
               ActivityRankCell.Data data = new ActivityRankCell.Data();
               data.rankUp = cfgs[i].rankup;
               data.rankDown = cfgs[i].rankdown;
               // isLevel = 1 makes the cell's text layout use the "deng_ji_bang" title.
               data.isLevel = 1;

               // A single-rank band shows the player holding that rank. roles is read from index
               // 0, so rank 3 reads roles[2] and needs at least 3 entries. Ranges, and single
               // ranks nobody holds yet, show the reward time instead.
               if (data.rankUp == data.rankDown)
               {
                  if (notification.roles.Count >= data.rankUp)
                  {
                     string playerName = notification.roles[data.rankUp - 1].player_name;
                     data.playerName = Telderix.Common.Localization.GetTextFormatEx("dang_qian_shang_bang_wan_jia", playerName);
                  }
                  else
                  {
                     data.playerName = Telderix.Common.Localization.GetTextFormatEx("jiang_li_fa_fang_shi_jian", endTime);
                  }
               }
               else
               {
                  data.playerName = Telderix.Common.Localization.GetTextFormatEx("jiang_li_fa_fang_shi_jian", endTime);
               }
               data.rewards = PackageManager.Instance.GetRewardInfos(cfgs[i].reward);
               rankDatalist.Add(data);
            }
            // Clearing first replaces the rows from the previous refresh.
            contentList.Clear();
            contentList.SetContent(rankDatalist);

            // The player's own level comes from the ranking entry when there is one, otherwise
            // from the local user data.
            if (notification.selfRole != null)
            {
               selfRankText.text = Telderix.Common.Localization.GetTextFormatEx("wo_de_deng_ji", notification.selfRole.player_lv);
            }
            else
            {
               selfRankText.text = Telderix.Common.Localization.GetTextFormatEx("wo_de_deng_ji", UserInfoManager.Instance.GetPlayLevel());
            }
            // A missing entry or a negative rank both count as not ranked.
            if (notification.selfRole == null || notification.selfRole.rank < 0)
            {
               rankInfoText.text = Telderix.Common.Localization.GetTextByKey("wei_shang_bang");
            }
            else
            {
               rankInfoText.text = Telderix.Common.Localization.GetTextFormatEx("di_ji_ming_220008", "<color=yellow> " + notification.selfRole.rank + " </color>");
               // Below first place, the text adds how many levels are needed to pass the holder of
               // the next rank up.
               if (notification.selfRole.rank > 1)
               {
                  int preRank = notification.selfRole.rank - 1;
                  long low = 0;
                  RoleRankInfo info = notification.roles.Find((RoleRankInfo tmp) =>
                  {
                     return tmp.rank == preRank;
                  });
                  if (info != null)
                  {
                     // The gap is that holder's level minus ours plus one, so levels 50 and 47
                     // give 50 - 47 + 1 = 4. If that holder is not in roles, low stays 0.
                     low = info.player_lv - notification.selfRole.player_lv + 1;
                  }
                  rankInfoText.text += Telderix.Common.Localization.GetTextFormatEx("deng_ji_pai_ming_ti_sheng", low);
               }
            }

            SetActivityTitle(activityInfo.startTime, activityInfo.endTime);
            activityDesc.text = Telderix.Common.Localization.GetTextFormatEx("huo_dong_nei_rong", activityInfo.activityDescription);
         }
      }

      /// <summary>
      /// Writes the date range, or the permanent-activity text when TimeUtil marks endTime as never
      /// expiring.
      /// </summary>
      public void SetActivityTitle(long startTime, long endTime)
      {
         if (!TimeUtil.isNeverExpiredTimeStamp(endTime))
         {
            string startDay = startTime.ConvertJavaMillisecondsToLocal().ToString(Telderix.Common.Localization.GetTextByKey("nian_yue_ri"));
            string endDay = endTime.ConvertJavaMillisecondsToLocal().ToString(Telderix.Common.Localization.GetTextByKey("nian_yue_ri")); 
            activityTime.text = Telderix.Common.Localization.GetTextFormatEx("huo_dong_shi_jian", startDay, endDay);
         }
         else
         {
            activityTime.SetLocalizationEx("huo_dong_shi_jian_yong_jiu");
         }
      }

      private void OnClickGotoLeadboardWindow()
      {
         var win = CaltariaWinManager.GetWindow<LeaderboardWindow>();
         win.Open();
         win.SetDisplayLeaderboard(RankType.COMMANDER_LEVEL);
      }

      /// <summary>
      /// Requests info only once ActivityId is known; the reply is handled through the
      /// OnSpecificActivityChangeNotify event.
      /// </summary>
      private void RequestActivityInfo()
      {
         if (ActivityId != 0)
         {
            ActivityManager.Instance.ActivitygetSpecificActivityInfo(ActivityType, ActivityId);
         }
      }

      /// <summary>
      /// Redraws from the manager's cached entry for this activity; SetContent skips a null result.
      /// </summary>
      private void OnActivityUpdate()
      {
         ActivitiesInfo4Client activityInfo = ActivityManager.Instance.GetSpecificActivityInfo(ActivityId);
         SetContent(activityInfo);
      }
   }

   /// <summary>
   /// One row of the rank list, supporting two prefab layouts. Without a RankBg image, rank and
   /// title are plain text. With one, single ranks below 4 get sprite badges and every other row
   /// gets a plain background.
   /// </summary>
   public class ActivityRankCell : UICell
   {
      public class Data
      {
         public int isLevel;
         public int rankUp;
         public int rankDown;
         public string playerName;
         public List<RewardEntity> rewards;
      }
      
      /// <summary>
      /// Background sprite names, indexed directly by rankUp for single ranks below 4; index 4 is
      /// the background for every other row.
      /// </summary>
      string[] imgName = new string[] { "ui_zhanli_jin", "ui_zhanli_jin", "ui_zhanli_yin", "ui_zhanli_tong", "ui_zhanli_zi" };

      private UIListHorizontal rewardList;
      private Text titleText;
      private Text rankText;
      private Text playerNameText;
      private Image rankBgImg;
      private Image rankNumBgImg;
      private Image rankNumImg;

      /// <summary>
      /// Lookups run once per cell instance. The badge's original position and scale are saved so a
      /// reused cell that last showed rank 1 can be restored.
      /// </summary>
      private bool isInited;
      private Vector2 rankNumBgPos;
      private Vector3 rankNumBgScale;

      private void InitElement()
      {
         if (!isInited)
         {
            rewardList = transform.GetChildComponent<UIListHorizontal>("Content/RewardList");
            titleText = transform.GetChildComponent<Text>("Content/Title");
            rankText = transform.GetChildComponent<Text>("Content/Rank");
            playerNameText = transform.GetChildComponent<Text>("Content/PlayerName");
            rankBgImg = transform.GetChildComponent<Image>("Content/RankBg");
            rankNumBgImg = transform.GetChildComponent<Image>("Content/RankNumBg");
            rankNumImg = transform.GetChildComponent<Image>("Content/RankNum/");
            if (rankNumBgImg != null)
            {
               rankNumBgPos = rankNumBgImg.rectTransform.anchoredPosition;
               rankNumBgScale = rankNumBgImg.rectTransform.localScale;
            }
            isInited = true;
         }
      }

		/// <summary>
		/// args[0] must be a Data.
		/// </summary>
		public override void SetContent(params object[] args)
      {
			InitElement();

			Data data = (Data)args[0];
			rewardList.Clear();
			rewardList.AddRange(data.rewards.ToArray());
			playerNameText.text = data.playerName;
         // No RankBg child selects the text-only layout, where the title depends on isLevel.
         if (rankBgImg == null)
         {
            if (data.rankUp == data.rankDown)
            {
               rankText.text = Telderix.Common.Localization.GetTextFormatEx("di_ji_ming_220008", "<color=yellow> " + data.rankUp + " </color>");
            }
            else
            {
               rankText.text = Telderix.Common.Localization.GetTextFormatEx("di_ji_ming_220008", "<color=yellow> " + data.rankUp + "-" + data.rankDown + " </color>");
            }

            if (data.isLevel == 1)
            {
               titleText.text = Telderix.Common.Localization.GetTextByKey("deng_ji_bang");
            }
            else
            {
               titleText.text = Telderix.Common.Localization.GetTextByKey("zhan_li_bang");
            }
         }
         else
         {
            titleText.text = string.Empty;
            // Sprite names append the rank, so rank 2 loads "ui_leaderboardbiaoshi_2" and
            // "ui_leaderboard_2".
            if (data.rankUp == data.rankDown && data.rankUp < 4)
            {
               rankText.text = string.Empty;
               rankNumBgImg.enabled = true;
               rankNumImg.enabled = true;
               rankBgImg.sprite = SpriteManager.GetSprite(imgName[data.rankUp], SpriteModule.ZhanLiChongCi);
               rankNumBgImg.sprite = SpriteManager.GetSprite("ui_leaderboardbiaoshi_" + data.rankUp, SpriteModule.Leaderboard);
               // Native size is applied for the new sprite before the position and scale below are
               // set.
               rankNumBgImg.SetNativeSize();
               // The rank-1 badge is moved and scaled; other ranks use the original position and scale.
               if (data.rankUp == 1)
               {
                  rankNumBgImg.rectTransform.anchoredPosition = new Vector2(-260, -8);
                  rankNumBgImg.rectTransform.localScale = Vector3.one * 0.9f;
               }
               else
               {
                  // Cells are recycled, so the saved values undo a rank-1 adjustment from an
                  // earlier use.
                  rankNumBgImg.rectTransform.anchoredPosition = rankNumBgPos;
                  rankNumBgImg.rectTransform.localScale = rankNumBgScale;
               }
               rankNumImg.sprite = SpriteManager.GetSprite("ui_leaderboard_" + data.rankUp, SpriteModule.Leaderboard);
               rankNumImg.SetNativeSize();
            }
            else
            {
               // Other rows hide both badge images and show the rank as text, with a band written
               // as "up-down", for example 4-10.
               rankNumBgImg.enabled = false;
               rankNumImg.enabled = false;
               rankBgImg.sprite = SpriteManager.GetSprite(imgName[4], SpriteModule.ZhanLiChongCi);
               if (data.rankUp == data.rankDown)
               {
                  rankText.text = Telderix.Common.Localization.GetTextFormatEx("di_ji_ming_220008", "<color=yellow> " + data.rankUp + " </color>");
               }
               else
               {
                  rankText.text = Telderix.Common.Localization.GetTextFormatEx("di_ji_ming_220008", "<color=yellow> " + data.rankUp + "-" + data.rankDown + " </color>");
               }
            }
         }
      }
   }
}
