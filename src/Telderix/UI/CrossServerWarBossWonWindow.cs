using System.Collections.Generic;
using UnityEngine.UI;
using net.telderix.common;
using Telderix.NewPk;
using Telderix.NewPk.View;

namespace Telderix.UI
{
    /// <summary>
    /// Result of a cross server war boss fight: the share of the boss's health taken, in whole
    /// percent, and the rewards earned. OK leaves the fight. The data passed in must be a Data
    /// instance.
    /// </summary>
    public class CrossServerWarBossWonWindow : AbstractFightResultWindow
    {
        public class Data
        {
            public int damagePercent;
            public List<RewardEntity> rewardEntities;
        }

        private Text damageText;
        private List<UICell> rewardCells;

        protected override void InitUI()
        {
            damageText = MonoExt.GetChildComponent<Text>(tran, "Content/Damage");
            rewardCells = MonoExt.GetChildComponents<UICell>(tran, "Content/Reward");
            Button okBtn = MonoExt.GetChildComponent<Button>(tran, "OkBtn");
            MonoExt.AppendClick(okBtn, OnClickedOkBtnButton);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            Data winData = (Data)data;
            damageText.text = winData.damagePercent + "%";
            // Slots left over from an earlier result are hidden; rewards beyond the slots are
            // dropped.
            for (int i = 0; i < rewardCells.Count; i++)
            {
                bool used = winData.rewardEntities != null && i < winData.rewardEntities.Count;
                rewardCells[i].gameObject.SetActive(used);
                if (used)
                {
                    rewardCells[i].SetContent(winData.rewardEntities[i]);
                }
            }

            // The fight camera is turned off only while a fight scene exists.
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                PkCameraManager.GetInstance().mainCamera.enabled = false;
            }
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnClickedOkBtnButton()
        {
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                PkSceneManager.InstanceWithNotCreate.QuitFight();
            }
        }
    }
}
