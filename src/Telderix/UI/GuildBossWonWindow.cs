/*
 * Fills the result screen shown after a won guild boss fight. InitUI caches the back button, the
 * mecha cells and the credit banner text. SetInnerContent writes the credits into the banner and
 * builds each visible cell from the running fight's role viewer for that mecha id. The back button
 * asks the fight scene to quit.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using net.telderix.common;
using net.telderix.gecaoshoulie.common;
using Telderix.Common;
using Telderix.NewPk;
using Telderix.NewPk.View;
using Telderix.NewPk.EffectPlayer;

namespace Telderix.UI
{
    /// <summary>
    /// 仙盟Boss战胜利UI
    /// </summary>
    public class GuildBossWonWindow : AbstractFightResultWindow
    {
        private List<Mecha4ExpeditionCell> mechaCells;
        private Text retrievedCreditText;

        public class Data
        {
            public int credits;
            public List<int> mechas;
            public List<long> damages;
        }

        public GuildBossWonWindow() { }

        protected override void InitUI()
        {
            Button backButton = tran.GetChildComponent<Button>("BackBtn");
            backButton.AppendClick(OnClickedBackBtnButton);

            mechaCells = tran.GetChildComponents<Mecha4ExpeditionCell>("Content/Mechas");
            retrievedCreditText = tran.GetChildComponent<Text>("Content/Banner/RetrievedCredit");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // The cast throws if data is anything other than a Data instance.
            GuildBossWonWindow.Data d = (GuildBossWonWindow.Data)data;
            int credits = d.credits;
            List<int> mechas = d.mechas;

            retrievedCreditText.text = Localization.GetTextFormatEx("cheng_gong_qiang_duo_dui_fang_ji_fen", credits);

            // Cells are filled or hidden only while a fight scene exists; without one they keep
            // their previous state.
            if (PkSceneManager.InstanceWithNotCreate != null) {
                for (int i = 0; i < mechaCells.Count; i++) {
                    if (i < mechas.Count) {
                        mechaCells[i].gameObject.SetActive(true);
                        int mechaId = mechas[i];
                        RoleViewer viewer = PkViewManager.GetInstance().GetCrtRoleCollectionViewer().GetRoleViewerByRoleId(mechaId);
                        // Star levels are grouped in fives, so 1–5 gives quality 1 and 6–10 gives
                        // 2; for example 7 gives (7-1)/5+1 = 2. The viewer is used without a null
                        // check, so every mecha id needs a viewer in the current role collection.
                        mechaCells[i].SetContent(new Mecha4ExpeditionCell.Data() {mechaId = mechaId, isPhysic = viewer.GetEnergyType() == ElementType.Physics, starQuality = (Quality)((viewer.starLevel-1)/5+1), level = viewer.GetLevel(), hp = viewer.GetCrtHp(), maxhp = viewer.GetMaxHp()});
                    } else {
                        // Cells beyond the mecha list are hidden; for example 5 cells and 3 mechas
                        // hide cells 3 and 4.
                        mechaCells[i].gameObject.SetActive(false);
                    }
                }
            }

            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnClickedBackBtnButton()
        {
            // Without an active fight scene the button does nothing.
            if (PkSceneManager.InstanceWithNotCreate != null) {
                PkSceneManager.InstanceWithNotCreate.QuitFight();
            }
        }
    }
}
