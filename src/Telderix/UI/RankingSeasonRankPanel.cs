/*
 * Shows a season leaderboard for one score bracket (dan group) in a side panel that slides in and
 * out. SetContent resets the slide state and loads the bracket list once. It picks the bracket
 * that holds the player's current season score and asks RankingSeasonManager for that bracket's
 * ranking. While the panel is enabled, the "OnGetRankingList" event runs SetDanRankList, which
 * fills the recycle list and the player's own row. The left and right buttons step through the
 * bracket list and request the ranking again for the newly selected bracket.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.rankingseason;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class RankingSeasonRankPanel : UIPanel
    {
        private const string hideSpriteName = "ui_main_jiantou2";
        private const string showSpriteName = "ui_main_jiantou1";

        /// <summary>
        /// One bracket, covering the inclusive score range danIntrgralDown..danIntrgralUp. Its
        /// bounds are used both to match the player's score and as the query range sent to the
        /// server.
        /// </summary>
        public class RankGroup
        {
            public int groupId;
            public int danIntrgralUp;
            public int danIntrgralDown;
            public string groupName;
        }

        private RectTransform contentTran;

        private Image showHideImg;
        private Text danTitle;

        private GameObject leftBtn;
        private GameObject rightBtn;

        private GameObject emptyTipsObj;
        private GameObject selfEmptyTipsObj;

        private UIRecycleList rankList;
        private RankingSeasonRankCell selfRank;

        private Animation mAnimation;

        /// <summary>
        /// Tells which animation the hide button plays next. OnClickHideBtn flips it and ResetPos
        /// sets it back to true.
        /// </summary>
        private bool isHide = true;
        /// <summary>
        /// Filled on the first SetContent and then kept. Paging relies on its order, and
        /// currentGroup must be an element of it for IndexOf to find it.
        /// </summary>
        private List<RankGroup> groupList;
        private RankGroup currentGroup;

        public override void InitUI()
        {
            contentTran = tran.GetChildComponent<RectTransform>("Content");

            showHideImg = tran.GetChildComponent<Image>("Content/Button/Arraw");
            tran.GetChildComponent<Button>("Content/Button").onClick.AddListener(OnClickHideBtn);

            danTitle = tran.GetChildComponent<Text>("Content/Title");

            leftBtn = tran.Find("Content/PageLeft").gameObject;
            rightBtn = tran.Find("Content/PageRight").gameObject;
            leftBtn.GetComponent<Button>().onClick.AddListener(OnClickLeftBtn);
            rightBtn.GetComponent<Button>().onClick.AddListener(OnClickRightBtn);

            emptyTipsObj = tran.Find("Content/RankList/EmptyWarning").gameObject;
            selfEmptyTipsObj = tran.Find("Content/RankList/SelfEmptyWarning").gameObject;

            rankList = tran.GetChildComponent<UIRecycleList>("Content/RankList");
            selfRank = tran.GetChildComponent<RankingSeasonRankCell>("Content/RankList/Self");

            mAnimation = GetComponentInParent<Animation>();
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener("OnGetRankingList", SetDanRankList);
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnGetRankingList", SetDanRankList);
        }

        /// <summary>
        /// The data argument is ignored. Everything is derived from the player's season info held
        /// by RankingSeasonManager.
        /// </summary>
        public override void SetContent(object data)
        {
            ResetPos();

            if (groupList == null)
            {
                groupList = RankingSeasonUtil.GetDanGroupList();
            }

            // The bracket is chosen from the rank field of the season info, which the ranking
            // cells also show as the score.
            int score = GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetPlayerSeasonInfo().rank;

            currentGroup = GetRankGroup(score);
            danTitle.text = currentGroup.groupName;

            GetRankList();
        }

        /// <summary>
        /// Scans the brackets in list order and stores the match directly in the currentGroup
        /// field, which is also what it returns. If nothing matches, the previous currentGroup is
        /// returned, which is null on the first call, and SetContent would then throw when it reads
        /// groupName.
        /// </summary>
        private RankGroup GetRankGroup(int score)
        {
            RankGroup group = null;
            for (int i = 0; i < groupList.Count; i++)
            {
                RankGroup g = groupList[i];
                // Both bounds are inclusive: with down 100 and up 199, scores 100 and 199 match
                // and 200 does not.
                if (g.danIntrgralDown <= score && score <= g.danIntrgralUp)
                {
                    currentGroup = g;
                    break;
                }
            }

            // The last bracket is taken whenever the score is at or above its upper bound, so
            // scores past the top of the table land in the final bracket.
            if (group == null && groupList.Count > 0)
            {
                RankGroup g = groupList[groupList.Count - 1];
                if (score >= g.danIntrgralUp)
                {
                    currentGroup = g;
                }
            }
            return currentGroup;
        }

        /// <summary>
        /// Runs on the "OnGetRankingList" event. It reads the fetched list and the player's own
        /// entry from RankingSeasonManager and rebuilds both the list and the self row.
        /// </summary>
        private void SetDanRankList()
        {
            List<RankingSeasonPlayerRankInfo> infos;
            RankingSeasonPlayerRankInfo self = null;
            int selfRankIndex = -1;
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetDanRankInfo(out infos, out self);

            var datas = new List<RankingSeasonRankCell.Data>();
            if (infos != null)
            {
                for (int i = 0; i < infos.Count; i++)
                {
                    RankingSeasonPlayerRankInfo info = infos[i];
                    var data = new RankingSeasonRankCell.Data();
                    // The displayed rank is the 1-based position in the received list, not a
                    // server-sent value; the third entry shows rank 3.
                    data.rank = i + 1;
                    data.name = info.playerName;
                    data.score = info.rank;
                    datas.Add(data);

                    // The player is matched by both playerId and zoneId, so a same-id player from
                    // another zone is not taken as self. The last match wins.
                    if (self != null && self.playerId == info.playerId && self.zoneId == info.zoneId)
                    {
                        selfRankIndex = i + 1;
                    }
                }
            }

            // The list is cleared even when the new data is empty, so an old bracket's rows never
            // remain under the empty-warning.
            rankList.Clear();
            if (datas.Count > 0)
            {
                rankList.SetContent(datas);
                emptyTipsObj.SetActive(false);
            }
            else
            {
                emptyTipsObj.SetActive(true);
            }

            // The self row appears only when a self entry exists, its num is not -1 and the player
            // was found in the received list. Otherwise the self empty-warning shows instead.
            if (self != null && self.num != -1 && selfRankIndex != -1)
            {
                selfEmptyTipsObj.SetActive(false);
                selfRank.gameObject.SetActive(true);
                var data = new RankingSeasonRankCell.Data();
                data.isSelf = true;
                data.rank = selfRankIndex;
                data.name = self.playerName;
                data.score = self.rank;
                selfRank.SetContent(data);
            }
            else
            {
                selfEmptyTipsObj.SetActive(true);
                selfRank.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Plays the show or hide animation for the current state, then flips the state. The arrow
        /// uses showSpriteName while hidden and hideSpriteName while shown.
        /// </summary>
        private void OnClickHideBtn()
        {
            if (isHide)
            {
                mAnimation.Play("LeftShow");
            }
            else
            {
                mAnimation.Play("LeftHide");
            }
            isHide = !isHide;

            showHideImg.sprite = SpriteManager.GetSprite(isHide ? showSpriteName : hideSpriteName, SpriteModule.Common);
        }

        /// <summary>
        /// Puts the panel back in its hidden state: the flag, the arrow sprite and Content at a
        /// fixed anchored position. This keeps the next click's animation in step with where the
        /// content sits.
        /// </summary>
        private void ResetPos()
        {
            isHide = true;
            showHideImg.sprite = SpriteManager.GetSprite(showSpriteName, SpriteModule.Common);
            contentTran.anchoredPosition3D = new Vector3(-160f, 10f, 0);
        }

        /// <summary>
        /// Does nothing at the first bracket. Otherwise it moves one step back, updates the title
        /// and requests that bracket's ranking, which the event handler then displays.
        /// </summary>
        private void OnClickLeftBtn()
        {
            if (currentGroup != null)
            {
                int index = groupList.IndexOf(currentGroup);
                if (index > 0)
                {
                    index--;
                    currentGroup = groupList[index];
                    danTitle.text = currentGroup.groupName;
                    GetRankList();
                }
            }
        }

        private void OnClickRightBtn()
        {
            if (currentGroup != null)
            {
                int index = groupList.IndexOf(currentGroup);
                if (index < groupList.Count - 1)
                {
                    index++;
                    currentGroup = groupList[index];
                    danTitle.text = currentGroup.groupName;
                    GetRankList();
                }
            }
        }

        /// <summary>
        /// Sends the request only. The list on screen changes when "OnGetRankingList" fires while
        /// the panel is enabled.
        /// </summary>
        private void GetRankList()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.RankingSeasonGetRankingList(currentGroup.danIntrgralDown, currentGroup.danIntrgralUp);
        }
    }
}
