/*
 * Shows one sweep result: a localized sweep-number label and a list of reward cells built from a
 * PVESweepCellEntity.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI {
    /// <summary>
    /// 扫荡一次处理的cell
    /// </summary>
    public class PVESweepCell : UICell {

        private Transform tran;
        private Text sweepNumberText;
        private UIListBase rewardCells;

        protected override void Awake()
        {
            base.Awake();

            tran = this.transform;
            sweepNumberText = tran.GetChildComponent<Text>("Content/Banner/SweepNumber");
            rewardCells = tran.GetChildComponent<UIListBase>("Content/Rewards/List");
        }

        public override void SetContent(params object[] args)
        {
            PVESweepCellEntity data = (PVESweepCellEntity)args[0];

            sweepNumberText.SetLocalizationFormatEx("pve_numberTemplate",data.number);

            // The list is cleared before adding, so calling SetContent again does not keep rewards
            // from earlier data.
            rewardCells.Clear();
            for(int i=0 ;i<data.rewards.Count;i++){
                rewardCells.Add(data.rewards[i]);
            }
        }
    }
}
