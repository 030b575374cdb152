/*
 * Result window shown after a guild boss fight. SetInnerContent reads a Data object, shows the
 * credits gained and, when the PkSceneManager instance exists, fills one cell for each mecha with
 * stats from the current fight's role viewers and the damage it dealt. It then turns off the
 * fight's main camera. The back button asks the same scene manager to quit the fight.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using Telderix.NewPk;
using Telderix.NewPk.View;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GuildBossSettlementWindow : AbstractFightResultWindow
    {
        /// <summary>
        /// mechas and damages are parallel lists: damages[i] is the damage of mechas[i], so damages
        /// must be at least as long as mechas.
        /// </summary>
        public class Data
        {
            public int        credits;
            public List<int>  mechas;
            public List<long> damages;
        }

        /// <summary>
        /// Fixed set of cells under "Content/Mechas"; cells beyond the number of mechas are hidden.
        /// </summary>
        private List<Mecha4ExpeditionCell> mechaCells;
        private Text retrievedCreditText;

        protected override void InitUI()
        {
            var backBtn                 = tran.GetChildComponent<Button>("BackBtn");
            backBtn.AppendClick(OnClickedBackBtnButton);
            mechaCells                  = tran.GetChildComponents<Mecha4ExpeditionCell>("Content/Mechas");
            retrievedCreditText         = tran.GetChildComponent<Text>("Content/Banner/RetrievedCredit");
        }

        protected override void OnOpened()
        {
            ClearContent();
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            var myData                  = (Data)data;
            int credit                  = myData.credits;
            List<int> mechas            = myData.mechas;
            List<long> damages          = myData.damages;
            retrievedCreditText.text    = Localization.GetTextFormatEx("huo_de_ji_fen", credit);

            // Cells are filled only when the PkSceneManager instance is non-null; otherwise they
            // are left as they were.
            if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
            {
                for (int i = 0; i < mechaCells.Count; i++)
                {
                    // Extra cells are hidden, and any mechas beyond the number of cells are not
                    // shown.
                    if (i < mechas.Count)
                    {
                        int mecha               = mechas[i];
                        long dmg                = damages[i];
                        mechaCells[i].gameObject.SetActive(true);
                        // Stats come from the live viewer of this mecha id in the current role
                        // collection.
                        RoleViewer mechaViewer  = (PkViewManager.GetInstance().GetCrtRoleCollectionViewer()).GetRoleViewerByRoleId(mecha); 
                        mechaCells[i].SetContent(
                            new Mecha4ExpeditionCell.Data
                            { 
                                mechaId                 = mecha,
                                isPhysic                = mechaViewer.GetEnergyType() == ElementType.Physics,
                                starQuality             = (Quality)((mechaViewer.starLevel - 1) / 5 + 1),
                                level                   = mechaViewer.GetLevel(),
                                hp                      = mechaViewer.GetCrtHp(),
                                maxhp                   = mechaViewer.GetMaxHp(),
                                damage                  = dmg
                            }
                        );
                    } else mechaCells[i].gameObject.SetActive(false);
                }
            }

            if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
                PkCameraManager.GetInstance().mainCamera.enabled            = false;

            // Returns this window as the content window.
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
            // Without a PkSceneManager instance the back button does nothing.
            if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
                GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.QuitFight();
        }

    }
}
