/*
 * Shows the skills tab for one mecha: the skill point balance, the point-regeneration countdown
 * and one list cell per skill. SetContent fetches the MechaInfo. When the id matches the cached
 * mecha it updates the existing cells in place; otherwise it fills the list again through
 * AddByObjectPool. Update rewrites the regeneration text, the point count and the countdown every
 * frame. OnEnable and the currency and skill-changed notifications call SetContent again with the
 * cached id. RequestLevelUp sends a level-up request whose callback plays an animation on the
 * matching cell.
 */
using System.Collections.Generic;
using Telderix.Common;
using DG.Tweening;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Telderix.UI
{
    public class MechaGrowthSkillInfoPanel : UIPanel
    {
        private UIListVertical skillUIList;
        // 恢复描述
        private CaltariaTextExt descText;
        // 时间描述
        private CaltariaTextExt timeText;
        // 技能点
        private CaltariaTextExt skillPointText;
        // 机甲数据
        private MechaInfo mechaInfo;

        public override void InitUI()
        {
            this.skillUIList = MonoExt.GetChildComponent<UIListVertical>(tran, "ListVertical");
            this.descText = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "SkillPointCountDown/Desc");
            this.timeText = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "SkillPointCountDown/Time");
            Button addSkillPointButton = MonoExt.GetChildComponent<Button>(tran, "SkillTitleLayout/AddSkillPoint");
            // The add button opens the skill point purchase dialog.
            MonoExt.AppendClick(addSkillPointButton, OnClickedAddSkillPointButton);
            this.skillPointText = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "SkillTitleLayout/SkillPoint");
        }

        public void OnEnable()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", OnDataNotifyConsumptionGoodsInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyMechaSkillChanged>("OnDataNotifyMechaSkillChanged", OnDataNotifyMechaSkillChanged);

            // mechaInfo is set only after an earlier SetContent found a mecha, so the first enable
            // before any data does nothing.
            if (mechaInfo != null)
            {
                SetContent(mechaInfo.mechaId);
            }
        }

        public void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", OnDataNotifyConsumptionGoodsInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaSkillChanged>("OnDataNotifyMechaSkillChanged", OnDataNotifyMechaSkillChanged);
        }

        public override void SetContent(object data)
        {
            if (data != null)
            {
                int mechaId = StringUtil.ToInteger(data.ToString());
                // This is computed before mechaInfo is replaced, so it is true only when the same
                // mecha id is shown again.
                bool refreshMode = mechaInfo != null && mechaInfo.mechaId == mechaId;
                // If the lookup returns null, nothing is redrawn, and the null cache also stops
                // Update and both notification handlers.
                mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(mechaId);
                if (mechaInfo != null)
                {
                    this.skillPointText.SetText(GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetLatestSkillPoint().ToString());
                    List<MechaGrowthSkillCell.Data> dataList = new List<MechaGrowthSkillCell.Data>();
                    // One data item is built per skill info, in skillInfos order, each carrying
                    // the mecha id.
                    for (int i = 0; i < mechaInfo.skillInfos.Count; i++)
                    {
                        MechaGrowthSkillCell.Data skillData = new MechaGrowthSkillCell.Data { mechaId = mechaId, skillInfo = mechaInfo.skillInfos[i] };
                        dataList.Add(skillData);
                    }
                    if (refreshMode)
                    {
                        // Updates cells in place up to the smaller of the cell count and the skill
                        // count. For example, 4 cells and 5 skills update only the first 4.
                        for (int i = 0; i < skillUIList.Cells.Count && i < dataList.Count; i++)
                        {
                            skillUIList.Cells[i].SetContent(dataList[i]);
                        }
                    }
                    else
                    {
                        // Used on first show and whenever the mecha id changes.
                        skillUIList.AddByObjectPool(dataList);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every frame while a mecha is cached, so the countdown stays current without any
        /// notification.
        /// </summary>
        void Update()
        {
            if (mechaInfo != null)
            {
                long skillResumePeriod = HeroGrowUtil.GetSkillResumePeriod();
                // The period is in milliseconds and is turned into whole minutes by integer
                // division. 300000 gives 5, and anything under 60000 gives 0.
                this.descText.SetText(Localization.GetTextFormatEx("mei_fen_zhong_zeng_jia_dian", skillResumePeriod / 1000 / 60));
                this.skillPointText.SetText(GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetLatestSkillPoint().ToString());
                // The next-point time from CurrencyManager is formatted with the two-slot
                // "{0}:{1}" pattern and then wrapped in brackets.
                string timeString = UIMappings.ToMsTime(GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetLatestSkillPointNextTime(), "{0}:{1}");
                this.timeText.SetText($"({timeString})");
            }
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnDataNotifyConsumptionGoodsInfoChanged(DataNotifyConsumptionGoodsInfoChanged obj)
        {
            if (mechaInfo != null)
            {
                SetContent(mechaInfo.mechaId);
            }
        }

        private void OnDataNotifyMechaSkillChanged(DataNotifyMechaSkillChanged obj)
        {
            if (mechaInfo != null)
            {
                SetContent(mechaInfo.mechaId);
            }
        }

        private void OnClickedAddSkillPointButton()
        {
            CaltariaWinManager.Show<SkillPointBuyDialog>();
        }

        #region Request
        public void RequestLevelUp(int mechaId, int skillSeq, int skillId, int skillLevel)
        {
            // Asks for the next level: skillLevel 3 sends reqLevel 4, and the current level is
            // passed as well.
            int reqLevel = skillLevel + 1;
            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowSkillLevelUp4CallBack(mechaId, skillSeq, skillId, skillLevel, reqLevel, OnSkillLevelUpSucceed);
        }

        private void OnSkillLevelUpSucceed(HeroGrowSkillLevelUpProtoBufResponse rsp)
        {
            // A null response is ignored, so no animation plays.
            if (rsp != null)
            {
                for (int i = 0; i < skillUIList.Cells.Count; i++)
                {
                    MechaGrowthSkillCell cell = (MechaGrowthSkillCell)skillUIList.Cells[i];
                    // Cells are matched by the skill id of the request carried back in the
                    // response. Every cell with that id plays the animation.
                    if (cell.GetSkillId() == rsp.orgReqObj.skillId)
                    {
                        cell.PlaySkillUpAnimation();
                    }
                }
            }
        }
        #endregion
    }
}
