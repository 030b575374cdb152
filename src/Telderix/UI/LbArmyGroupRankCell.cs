/*
 * Fills one row of the legion leaderboard from a UnionRankInfo: the legion icon, the rank, the
 * legion and leader names, the level and the member count. Awake looks up every child widget by
 * its fixed hierarchy path and localizes the static titles, and SetContent is called for each row
 * afterwards. The row kept in info is shared with the click handler, which opens the commander
 * view for that union_id under RankType.LEGION_LEVEL and does nothing before a non-null row has
 * been set. A missing row, or one whose union_id is not positive, blanks every field and shows the
 * unranked text.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    /// <summary>
    /// 排行榜-军团排行的cell
    /// </summary>
    public class LbArmyGroupRankCell : UICell
    {
        #region 成员变量

        /// <summary>
        /// 主节点
        /// </summary>
        private Transform tran;
        /// <summary>
        /// 军团图标
        /// </summary>
        private Image groupIcon;
        /// <summary>
        /// 名次值
        /// </summary>
        private Text rankingValue;
        /// <summary>
        /// 名次背景
        /// </summary>
        private Image rankingBg;
        /// <summary>
        /// 名次icon
        /// </summary>
        private Image rankingIcon;
        /// <summary>
        /// 军团名
        /// </summary>
        private Text groupName;
        /// <summary>
        /// 团长名
        /// </summary>
        private Text leaderName;
		/// <summary>
		/// Item2 value shows the union level, and Item3 value shows the member count, as
		/// "members/capacity" when the level config is found.
		/// </summary>
		private Text groupLevel;
		private Text memberCount;
        /// <summary>
        /// Parent of rankingValue. It is always toggled opposite to rankingBg, so only one of the
        /// text rank and the top-three badge is visible.
        /// </summary>
        private Transform textRankingObject;
        /// <summary>
        /// Row last passed to SetContent, read by the click handler. It is null when the argument
        /// was not a UnionRankInfo.
        /// </summary>
        private UnionRankInfo info;

        #endregion

        #region 系统函数
        // Use this for initialization
        protected override void Awake()
        {
            tran = transform;

            base.Awake();

            groupIcon = tran.GetChildComponent<Image>("Content/Avatar/Icon");
			leaderLevelText = tran.GetChildComponent<Text>("Content/Avatar/Value");
			rankingValue = tran.GetChildComponent<Text>("Content/TextRanking/RankingValue");
            rankingBg = tran.GetChildComponent<Image>("Content/Ranking");
            rankingIcon = tran.GetChildComponent<Image>("Content/Ranking/Value");

			groupName = tran.GetChildComponent<Text>("Content/Item1/Title");
			leaderName = tran.GetChildComponent<Text>("Content/Item1/Value");
			groupLevel = tran.GetChildComponent<Text>("Content/Item2/Value");
			memberCount = tran.GetChildComponent<Text>("Content/Item3/Value");
            textRankingObject = tran.GetChildComponent<Transform>("Content/TextRanking");

            //子控件点击
            tran.GetComponent<ButtonSimple>().AppendClick(() => { if (info != null) GetComponentInParent<LeaderboardWindow>().ShowCommanderBody(info.union_id, RankType.LEGION_LEVEL); });
            // The Item2 and Item3 title labels are localized once here, so SetContent only has to
            // write the value labels.
            SetLocaliztion();
        }

        private void SetLocaliztion()
        {
            tran.GetChildComponent<Text>("Content/Item2/Title").SetLocalizationEx("jun_tuan_deng_ji");
            tran.GetChildComponent<Text>("Content/Item3/Title").SetLocalizationEx("cheng_yuan");
        }
        
        #endregion

        #region 操作函数
		/// <summary>
		/// Bound in Awake to Content/Avatar/Value. It shows the leader's level and is cleared on an
		/// empty row.
		/// </summary>
		private Text leaderLevelText;

        public override void SetContent(params object[] args)
        {
            // The "as" cast yields null for an argument of another type, so such a row goes to the
            // blank branch instead of throwing.
            info = args[0] as UnionRankInfo;
            if (info != null && info.union_id > 0)
            {
                groupIcon.sprite = UIMappings.GetMechaIconByName(info.union_icon);
                // A negative rank means unranked and shows the localized label. Any other value is
                // shown as its number, even when the badge covers it.
                rankingValue.text = info.rank < 0 ? Localization.GetTextByKey("wei_shang_bang") : info.rank.ToString();
                // Ranks 1 to 3 swap the text for a badge sprite and background chosen by rank.
                // Rank 0 and ranks from 4 up go to the else branch, so a rank of 0 shows "0".
                if (info.rank > 0 && info.rank <= 3)
                {
                    this.rankingBg.gameObject.SetActive(true);
                    this.textRankingObject.gameObject.SetActive(false);
                    rankingIcon.sprite = UIMappings.GetLeaderboardRankNumber(info.rank);
                    rankingBg.sprite = UIMappings.GetRankBackgroudForLeaderboard(info.rank);
                }
                else
                {
                    this.rankingBg.gameObject.SetActive(false);
                    this.textRankingObject.gameObject.SetActive(true);
                }
                groupName.text = Localization.GetTextByKey("jun_tuan_20034") + info.union_name;
                leaderName.text = Localization.GetTextByKey("tuan_zhang") + info.union_leader_name;
                groupLevel.text = info.union_lv.ToString();
				this.leaderLevelText.text = info.leaderLevel.ToString();
                // The capacity comes from the legion config row whose id equals the union level.
                // For example, 18 members at a level whose legionPopulation is 30 gives "18/30".
                TlegionBasetable4Proto proto = TlegionBasetable4ProtoArrayCsvHelper.GetById(info.union_lv);
                if (proto != null)
                {
                    memberCount.text = string.Format("{0}/{1}", info.union_member, proto.legionPopulation);
                }
                else
                {
                    // The check keeps the error string from being concatenated when error logging
                    // is off. The row still shows the bare member count.
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("LbArmyGroupRankCell|军团的配置找不到|id：" + info.union_id + "|groupName:" + info.union_name + "|groupLv:" + info.union_lv);
                    }
                    memberCount.text = string.Format("{0}", info.union_member);
                }
            }
            else
            {
                // Every text is cleared and the top-three badge is hidden, so a reused row keeps
                // no values from an earlier union.
                rankingValue.text = Localization.GetTextByKey("wei_shang_bang");
                groupIcon.sprite = UIMappings.GetMechaIconByName("");
                this.textRankingObject.gameObject.SetActive(true);
                this.rankingBg.gameObject.SetActive(false);
                groupName.text = "";
                leaderName.text = "";
                groupLevel.text = "";
				this.leaderLevelText.text ="";
                memberCount.text = "";
            }
        }

        #endregion
    }
}
