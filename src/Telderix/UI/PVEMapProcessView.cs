/*
 * Shows a chapter's star progress bar, three milestone reward cells and an optional preview of the
 * final reward. SetContent takes the player's chapter state from PVEManager and the thresholds and
 * rewards from the chapter table, then fills the bar, the label, the milestones and the preview.
 * The shared state is the chapter id stored by the last valid SetContent call. While the view is
 * enabled, PVE result and data-change events re-run SetContent with that id, and OnEnable does the
 * same to catch up on changes missed while disabled.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Telderix.UI;
using Telderix.Common;

namespace Telderix.UI
{
    public class PVEMapProcessView : MonoBehaviour
    {
        Transform tran;
        List<ChapterStarRewardItem> rewardCells;
        Text creditValueText;
        UISlicedBar2 slider;
        RewardCell previewRewardCell;
        Transform previewRewardRoot;

        int chapterId;

        void Awake()
        {
            tran = transform;
            // SetContent indexes these children 0 to 2, so Milestones needs at least three of
            // them.
            rewardCells = tran.GetChildComponents<ChapterStarRewardItem>("Milestones");
            creditValueText = tran.GetChildComponent<Text>("Slider/CreditValue");
            slider = tran.GetChildComponent<UISlicedBar2>("Slider");
            //特殊奖励图片，显示标记（已领取、可领取）
            previewRewardCell = tran.GetChildComponent<RewardCell>("Milestones/Reward03/PreivewBonus/Cell");
            previewRewardRoot = tran.GetChildComponent<Transform>("Milestones/Reward03/PreivewBonus");
        }

        void OnEnable()
        {
            CaltariaUnityEventManager.AddListener(PVEEvents.OnRetrievePKResults, OnRetrievePKResults);
            CaltariaUnityEventManager.AddListener<DataNotifyUserPveInfoChanged>("OnDataNotifyUserPveInfoChanged", OnPVEMapDataChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyPveChapterInfoChanged>("OnDataNotifyPveChapterInfoChanged", OnDataNotifyPveChapterInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyPveUserDayInfoChanged>("OnDataNotifyPveUserDayInfoChanged", OnDataNotifyPveUserDayInfoChanged);

            // The field stays 0 until SetContent gets a positive id, so enabling the view before
            // the first SetContent call does nothing.
            if (chapterId > 0)
            {
                SetContent(chapterId);
            }
        }

        void OnDisable()
        {
            // Removes the handlers added in OnEnable so a disabled view gets no refreshes.
            CaltariaUnityEventManager.RemoveListener(PVEEvents.OnRetrievePKResults, OnRetrievePKResults);
            CaltariaUnityEventManager.RemoveListener<DataNotifyUserPveInfoChanged>("OnDataNotifyUserPveInfoChanged", OnPVEMapDataChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyPveChapterInfoChanged>("OnDataNotifyPveChapterInfoChanged", OnDataNotifyPveChapterInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyPveUserDayInfoChanged>("OnDataNotifyPveUserDayInfoChanged", OnDataNotifyPveUserDayInfoChanged);
        }

        private void OnRetrievePKResults()
        {
            UpdateDataByEvent();
        }

        private void OnPVEMapDataChanged(DataNotifyUserPveInfoChanged notify)
        {
            UpdateDataByEvent();
        }

        private void OnDataNotifyPveUserDayInfoChanged(DataNotifyPveUserDayInfoChanged notify)
        {
            UpdateDataByEvent();
        }

        private void OnDataNotifyPveChapterInfoChanged(DataNotifyPveChapterInfoChanged notify)
        {
            UpdateDataByEvent();
        }


        /// <summary>
        /// All four event handlers call this and ignore their payloads, and the whole view is
        /// rebuilt from current data.
        /// </summary>
        void UpdateDataByEvent()
        {
            if (chapterId > 0)
            {
                SetContent(chapterId);
            }
        }

        public void SetContent(int chapterId)
        {
            // The preview is hidden first so it stays hidden on the early return. It is shown
            // again only when the final reward is unclaimed and has preview items.
            previewRewardRoot.gameObject.SetActiveEfficiently(false);

            if (chapterId <= 0)
            {
                return;
            }
            // A non-positive id returns before this line, so the previous chapter id and the rest
            // of the view stay as they were.
            this.chapterId = chapterId;

            PVEChapterInfo pveChapterInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetChapterMapById(chapterId);

            TpveChapterlevel4Proto dbBean = TpveChapterlevel4ProtoArrayCsvHelper.GetById(chapterId);

            // The third threshold sets the bar's maximum, so the first two thresholds are expected
            // to lie within it.
            slider.ValueMax = dbBean.starNum3;

            //pveChapterInfo == null 必须初始化进度条的位置以及数量
            if (pveChapterInfo != null)
            {
                slider.Value = pveChapterInfo.starCount;
                // Only the label is clamped. A count of 35 against a maximum of 30 shows "30/30",
                // while the bar is given 35.
                creditValueText.text = Mathf.Clamp(pveChapterInfo.starCount, 0, dbBean.starNum3) + "/" + dbBean.starNum3;
            }
            else
            {
                // With no chapter record, the bar and label are reset so that values from a
                // previously shown chapter do not remain.
                slider.Value = 0;
                creditValueText.text = 0 + "/" + dbBean.starNum3;
            }

            int[] starReward = { dbBean.starReward1, dbBean.starReward2, dbBean.starReward3 };

            int[] progress = { dbBean.starNum1, dbBean.starNum2, dbBean.starNum3 };
            float totalCredit = dbBean.starNum3;
            const float offsetX = 50f;

            for (int i = 0; i < progress.Length; i++)
            {
                int seq = i + 1;
                // Reward sequence numbers start at 1, so index 0 is checked against claimed seq 1.
                bool gotAward = pveChapterInfo != null && pveChapterInfo.starAwardSeqs.Contains(seq);
                rewardCells[i].SetContent(pveChapterInfo, seq, progress[i], gotAward, starReward[i]);

                // Maps a threshold onto a 540-unit track centred at 0, then shifts it 50 to the
                // left. With threshold 10 of 30: 540*10/30 = 180, and 180-270-50 = -140. A
                // threshold of 0 gives -320, which the next line raises to -220.
                float localPosX = 540 * progress[i] / totalCredit - 270f - offsetX;
                localPosX = localPosX < -220f ? -220f : localPosX;
                rewardCells[i].transform.localPosition = new Vector3(localPosX, 0, 0);
            }

            // progress.Length is 3, so this checks whether the last milestone has been claimed.
            bool issecAwarded = pveChapterInfo != null && pveChapterInfo.starAwardSeqs.Contains(progress.Length);
            if (!issecAwarded)
            {
                //特殊奖励信息
                var rewardInfos = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(dbBean.itemPreview);
                // The preview cell shows only the first reward info.
                if (rewardInfos.Count > 0)
                {
                    previewRewardRoot.gameObject.SetActiveEfficiently(true);
                    previewRewardCell.SetContent(rewardInfos[0]);
                }
                else
                {
                    previewRewardRoot.gameObject.SetActiveEfficiently(false);
                }
            }
            else
            {
                previewRewardRoot.gameObject.SetActiveEfficiently(false);
            }

        }

    }
}
