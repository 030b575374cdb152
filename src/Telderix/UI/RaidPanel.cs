/*
 * Hosts two raid lists, a resource list and a purgatoty list, each under its own toggle tab, and
 * passes the raid picked in either list out through raidChanged. SetContent reads the selected
 * raid id from the shared TeamRaidManager, finds which kind of raid it belongs to, and opens the
 * matching list. The toggle handlers show or hide a list when the user switches tabs. InitUI looks
 * up and wires both list panels, so it must run before SetContent or the team-flag methods, which
 * simply forward to both lists.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;

namespace Telderix.UI
{
    // 组队副本面板
    public class RaidPanel : UIPanel
    {
        // 组队副本选中时的回调
        public Action<Int32> raidChanged;

        /// <summary>
        /// Tab toggles. Their onValueChanged handlers decide which list panel is visible.
        /// </summary>
        private Toggle resourceRaidListToggle;
        private Toggle purgatotyRaidListToggle;

        private Text resourceRaidText;
        private Text purgatotyRaidText;

        private Outline resourceRaidOutline;
        private Outline purgatotyRaidOutline;

        private RaidListPanel resourceRaidListPanel;
        private SubRaidListPanel purgatotyRaidListPanel;

        public override void InitUI()
        {
            // Toggles, labels and list panels are found by child path under the panel's transform,
            // so these paths must match the object hierarchy.
            resourceRaidListToggle = tran.GetChildComponent<Toggle>("Menu/Toggle_Resource");
            resourceRaidListToggle.onValueChanged.AddListener(OnResourceRaidToggle);

            purgatotyRaidListToggle = tran.GetChildComponent<Toggle>("Menu/Toggle_Purgatoty");
            purgatotyRaidListToggle.onValueChanged.AddListener(OnPurgatotyRaidToggle);

            resourceRaidText = tran.GetChildComponent<Text>("Menu/Toggle_Resource/Label");
            purgatotyRaidText = tran.GetChildComponent<Text>("Menu/Toggle_Purgatoty/Label");

            resourceRaidOutline = tran.GetChildComponent<Outline>("Menu/Toggle_Resource/Label");
            purgatotyRaidOutline = tran.GetChildComponent<Outline>("Menu/Toggle_Purgatoty/Label");

            resourceRaidListPanel = tran.GetChildComponent<RaidListPanel>("ResourceRaidListPanel");
            // The list panels call through to raidChanged when invoked, so a raidChanged assigned
            // after InitUI still reaches the owner.
            resourceRaidListPanel.raidChanged = id => { if (raidChanged != null) raidChanged(id); };

            purgatotyRaidListPanel = tran.GetChildComponent<SubRaidListPanel>("PurgatotyRaidListPanel");
            purgatotyRaidListPanel.raidChanged = id => { if (raidChanged != null) raidChanged(id); };
        }

        public override void SetContent(object data = null)
        {
            // If the selected raid id is missing from SubRaidConfigTable, the method returns
            // before touching anything, so both lists keep whatever visibility they had.
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.SubRaidConfigTable.ContainsKey(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId))
            {
                return;
            }

            // Both lists are hidden first, so that at most the one matching the selected raid's
            // type ends up visible.
            resourceRaidListPanel.Hide();
            purgatotyRaidListPanel.Hide();

            SubRaidConfig subRaidConfig = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.SubRaidConfigTable[GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId];

            // The sub-raid's parent RaidConfig decides the tab. Any type other than PurgatotyRaid
            // goes to the resource list.
            RaidConfig raidConfig = subRaidConfig.belongRaidConfig;
            if (raidConfig.raidType != RaidType.PurgatotyRaid)
            {
                // When the tab is already on, assigning isOn would raise no change event, so the
                // list is shown and filled here directly.
                if (resourceRaidListToggle.isOn == true)
                {
                    if (GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.ResourceRaidConfigs.Count > 0)
                    {
                        resourceRaidListPanel.Show();
                        resourceRaidListPanel.SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.ResourceRaidConfigs);
                    }
                    else
                    {
                        resourceRaidListPanel.Hide();
                    }
                }
                else
                {
                    // Turning the toggle on raises onValueChanged, which runs OnResourceRaidToggle
                    // and shows and fills the list there.
                    resourceRaidListToggle.isOn = true;
                }
            }
            else
            {
                if (purgatotyRaidListToggle.isOn == true)
                {
                    // The purgatoty list only opens when the manager holds a PurgatotyRaidConfig;
                    // otherwise it stays hidden.
                    if (GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.PurgatotyRaidConfig != null)
                    {
                        purgatotyRaidListPanel.Show();
                        purgatotyRaidListPanel.SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.PurgatotyRaidConfig);
                    }
                    else
                    {
                        purgatotyRaidListPanel.Hide();
                    }
                }
                else
                {
                    // As in the resource branch, turning the toggle on lets OnPurgatotyRaidToggle
                    // show and fill the list.
                    purgatotyRaidListToggle.isOn = true;
                }
            }
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Toggle event handler; like SetContent it leaves the list hidden when the config list is
        /// empty.
        /// </summary>
        private void OnResourceRaidToggle(Boolean isOn)
        {
            if (isOn == true && GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.ResourceRaidConfigs.Count > 0)
            {
                resourceRaidListPanel.Show();
                resourceRaidListPanel.SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.ResourceRaidConfigs);
            }
            else
            {
                resourceRaidListPanel.Hide();
            }
        }

        private void OnPurgatotyRaidToggle(Boolean isOn)
        {
            // Turning the tab on shows the purgatoty list and fills it from the manager's
            // PurgatotyRaidConfig; turning it off hides it.
            if (isOn == true)
            {
                purgatotyRaidListPanel.Show();
                purgatotyRaidListPanel.SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.PurgatotyRaidConfig);
            }
            else
            {
                purgatotyRaidListPanel.Hide();
            }
        }

        //设置当前已组队标识
        public void SetCurrentTeamFlag()
        {
            // Both lists are updated even while one is hidden, so the flag is already in place
            // when the user switches tabs.
            resourceRaidListPanel.SetCurrentTeamFlag();
            purgatotyRaidListPanel.SetCurrentTeamFlag();
        }

        //清除当前已组队标识
        public void ClearCurrentTeamFlag()
        {
            resourceRaidListPanel.ClearCurrentTeamFlag();
            purgatotyRaidListPanel.ClearCurrentTeamFlag();
        }
    }
}
