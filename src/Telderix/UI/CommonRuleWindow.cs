/*
 * Displays a ranking rules window with two parts: static rule text and per-rank reward rows built
 * from a RuleRankEntity, and the player's current rank, best rank and current reward from a
 * retrieved-rank event. InitUI caches the child widgets and records the scroll root's original
 * size and position. FillRewardRules clones a hidden template row for each gift and grows the root
 * to fit. ClearContent runs on every open, destroys those rows and restores the root. Server data
 * arrives through the listener added in RegisterEvent and is passed on to SetServerRankContent.
 */
using UnityEngine;
using UnityEngine.UI;

using System.Collections.Generic;
using Telderix.Common;

namespace Telderix.UI
{
    public class CommonRuleWindow : Dialog
    {
        private Text crrRankValueText;
        private Text topRankValueText;
        private Text rulesText;
        private List<UICell> intervalRewards;
        //冲级榜单奖励
        private Layout rewardLayout;
        private RectTransform root;
        private UICell ruleTemplateCell;
        private Text currentRewardText;

        private Text titleCnText;
        private Text titleEnText;
        private Text rankRewardCnText;
        private Text rankRewardEnText;

        /// <summary>
        /// Snapshot of root's size and position, taken in InitUI before any rows are added, so that
        /// ClearContent can undo IncreaseContentSize.
        /// </summary>
        private Vector2 originalSizeDelta;
        private Vector3 originalLocalPosition;

        public CommonRuleWindow() { }


        protected override void InitUI()
        {
            crrRankValueText = tran.GetChildComponent<Text>("Content/Mask/Root/CurrentRankInfo/CurrentRank/Value");
            intervalRewards = tran.GetChildComponents<UICell>("Content/Mask/Root/CurrentRankInfo/RewardBox/Items");
            topRankValueText = tran.GetChildComponent<Text>("Content/Mask/Root/CurrentRankInfo/HighRank/Value");
            rulesText = tran.GetChildComponent<Text>("Content/Mask/Root/RuleDesc/Rules");
            ruleTemplateCell = tran.GetChildComponent<UICell>("Content/Mask/Root/RewardOfRank/Cell");
            currentRewardText = tran.GetChildComponent<Text>("Content/Mask/Root/CurrentRankInfo/CurrentRewardText");

            root = tran.GetChildComponent<RectTransform>("Content/Mask/Root/");
            originalSizeDelta = root.sizeDelta;
            originalLocalPosition = root.localPosition;

            rewardLayout= tran.GetChildComponent<Layout>("Content/Mask/Root/RewardOfRank/Root");

            titleCnText = tran.GetChildComponent<Text>("Header/TitleLayout/RuleCN");
            titleEnText = tran.GetChildComponent<Text>("Header/TitleLayout/RuleEn");
            rankRewardCnText = tran.GetChildComponent<Text>("Content/Mask/Root/RewardOfRank/Layout/TitleLayout/RankRewardCN");
            rankRewardEnText = tran.GetChildComponent<Text>("Content/Mask/Root/RewardOfRank/Layout/TitleLayout/RankRewardEN");

            var closeBtn = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeBtn.AppendClick(Close);

            // The template cell stays hidden; only the clones made from it in FillRewardRules are
            // shown.
            ruleTemplateCell.gameObject.SetActive(false);

            SetLocalization();
        }


        protected override void OnOpened()
        {
            // Empties the rank texts, hides the interval reward cells and removes generated rows,
            // so content set earlier does not carry over.
            ClearContent();
        }

        protected override void OnClosed()
        {
        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener<RuleRankEvents.OnRuleRankValueRetrievedData>(RuleRankEvents.OnRuleRankValueRetrieved, OnRuleRankValueRetrieved);
        }
        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<RuleRankEvents.OnRuleRankValueRetrievedData>(RuleRankEvents.OnRuleRankValueRetrieved, OnRuleRankValueRetrieved);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
            intervalRewards.ForEach(r => r.gameObject.SetActive(false));
            crrRankValueText.text = string.Empty;
            topRankValueText.text = string.Empty;
            currentRewardText.text = string.Empty;
            root.sizeDelta = originalSizeDelta;
            root.localPosition = originalLocalPosition;
            // Each generated row is hidden first because Destroy only takes effect later in the
            // frame. Walking from the last child down keeps the child indices stable.
            for (int i = rewardLayout.transform.childCount - 1; i >= 0; i--)
            {
                var cld = rewardLayout.transform.GetChild(i).gameObject;
                cld.SetActive(false);
                GameObject.Destroy(cld);
            }
        }

        private void SetLocalization()
        {
             var currentRankText= tran.GetChildComponent<Text>("Content/Mask/Root/CurrentRankInfo/CurrentRank/Text");
             currentRankText.text = Localization.GetTextByKey("dang_qian_pai_ming_2602");
             var hiRankText = tran.GetChildComponent<Text>("Content/Mask/Root/CurrentRankInfo/HighRank/Text");
             hiRankText.text = Localization.GetTextByKey("li_shi_zui_gao_pai_ming_2603");
        }

        private void OnRuleRankValueRetrieved(RuleRankEvents.OnRuleRankValueRetrievedData data)
        {
            var currentRank = data.currentRank;
            var historicalRank = data.historicalRank;
            var retrievedEntity = data.retrievedEntity;
            SetServerRankContent(currentRank, historicalRank, retrievedEntity);
        }


        /// <summary>
        /// 设置服务器排名中的内容
        /// </summary>
        public void SetServerRankContent(int currentRank, int historicalRank,RuleRankGiftEntity retrievedGiftEntity)
        {
            // A rank of zero or below counts as no record and shows the localized no-record text
            // instead of a number.
            crrRankValueText.text = currentRank <= 0 ? Localization.GetTextByKey("zan_shi_mei_you_ji_lu") : currentRank.ToString();
            topRankValueText.text = historicalRank <= 0 ? Localization.GetTextByKey("zan_shi_mei_you_ji_lu") : historicalRank.ToString();

            // With no gift entity the method returns here, so the interval reward cells keep
            // whatever visibility they already had.
            if (retrievedGiftEntity == null)
            {
                currentRewardText.text = Localization.GetTextByKey("zan_shi_mei_you_ji_lu");
                return;
            }
            else {
                // A one-rank interval uses the single-rank format, e.g. start 3 and end 3 gives
                // that format with 3, and start and end both 0 means no record. A wider interval,
                // e.g. 4 to 10, uses the range format with both bounds.
                if (retrievedGiftEntity.startRankInterval == retrievedGiftEntity.endRankInterval)
                {
                    if (retrievedGiftEntity.startRankInterval == 0) currentRewardText.text = Localization.GetTextByKey("zan_shi_mei_you_ji_lu");
                    else currentRewardText.text = Localization.GetTextFormatEx("di_ji_ming_jiang_li", retrievedGiftEntity.startRankInterval);
                   
                }
                else {
                    currentRewardText.text = Localization.GetTextFormatEx("di_ming_jiang_li", retrievedGiftEntity.startRankInterval, retrievedGiftEntity.endRankInterval);
                }
            }

            // Cells are matched to rewards by index. With 4 cells and 2 rewards, cells 0 and 1 are
            // filled and cells 2 and 3 are hidden; rewards beyond the cell count are not shown.
            for (int i = 0; i < intervalRewards.Count; i++)
            {
                if (i < retrievedGiftEntity.rankRewards.Count)
                {
                    intervalRewards[i].gameObject.SetActive(true);
                    intervalRewards[i].SetContent(retrievedGiftEntity.rankRewards[i]);
                }
                else
                {
                    intervalRewards[i].gameObject.SetActive(false);
                }

                
            }
        }

        /// <summary>
        /// Fills the titles and rule text from the entity and appends one reward row per gift. Rows
        /// are added to any already present, so only ClearContent removes earlier rows.
        /// </summary>
        public void SetLocalRanksContent(RuleRankEntity entity)
        {
            titleCnText.text = entity.titleCn;
            titleEnText.text = entity.titleEn;
            rankRewardCnText.text = entity.rankRewardCn;
            rankRewardEnText.text = entity.rankRewardEn;
            rulesText.text = entity.rules;

            FillRewardRules(entity.gifts);
        }

        //根据游戏内容增加度。
        private void IncreaseContentSize(Vector2 itemSize, int count)
        {
            // Only the height grows; the width is unchanged. The position is set to a fixed x of
            // -350, whatever the original position was.
            root.sizeDelta += new Vector2(0, itemSize.y * count);
            root.localPosition = new Vector3(-350, 0, 0);
        }
       

        private void FillRewardRules(List<RuleRankGiftEntity> rankRewards)
        {
            // The rank given to each row is its 1-based position in the list, not the gift's own
            // rank interval.
            int rank = 1;
            rankRewards.ForEach(r =>
            {
                // Each row is a clone of the template cell added under rewardLayout, and it
                // receives the rank and the gift's rankRewards.
                var rewardPanel = this.rewardLayout.gameObject.AddToChild<UICell>(ruleTemplateCell.gameObject);
                rewardPanel.gameObject.SetActive(true);
                rewardPanel.SetContent(rank++, r.rankRewards);
            });

            rewardLayout.Sort();

            // Height per row is the template height plus the layout spacing. For example, a
            // 120-high template with spacing 10 and 5 gifts adds 650 to root's height.
            var cellSize = ruleTemplateCell.GetComponent<RectTransform>().sizeDelta;
            cellSize.y += rewardLayout.space;
            IncreaseContentSize(cellSize, rankRewards.Count);
        }
    }
}
