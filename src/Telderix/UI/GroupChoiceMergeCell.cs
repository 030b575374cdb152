/*
 * A row in the mergeable-group list showing one group's id, level, name, commander and member
 * count against its level's capacity, and whether a merge request was already sent. Selection is
 * shared through the parent GroupFindMergableGroupWindow. A click writes this row's group id into
 * SelectedGroupId, and SetSelectedState highlights the row whose id matches it.
 */
using DG.Tweening;
using Telderix.Common;
using net.telderix.gecaoshoulie.logic.msgdata.groupwar;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;
using UMAPI;
using UMAPI.UI;

namespace Telderix.UI
{
    public class GroupChoiceMergeCell : UICell
    {
        private Transform tran;
        private Text appliedText;
        private Text groupIdText;
        private Text groupLevelText;
        private Text groupNameText;
        private Text leaderText;
        private Text memCountText;
        private Image bgImage;
        private ArmyGroupItemModel entity;
        /// <summary>
        /// Found by searching up the hierarchy, so the cell must sit under a
        /// GroupFindMergableGroupWindow.
        /// </summary>
        private GroupFindMergableGroupWindow hostWin;

        protected override void Awake()
        {
            base.Awake();
            tran = transform;
            appliedText = tran.GetChildComponent<Text>("Applied");
            groupIdText = tran.GetChildComponent<Text>("GroupId");
            groupLevelText = tran.GetChildComponent<Text>("GroupLevel");
            groupNameText = tran.GetChildComponent<Text>("GroupName");
            leaderText = tran.GetChildComponent<Text>("Leader");
            memCountText = tran.GetChildComponent<Text>("MemCount");
            Button button = tran.GetComponent<Button>();
            button.AppendClick(OnClickedCellButton);
            bgImage = tran.GetComponent<Image>();
            hostWin = this.GetComponentInParent<GroupFindMergableGroupWindow>();
        }

        public override void SetContent(params object[] args)
        {
            entity = (ArmyGroupItemModel)args[0];
            // The group's level is used as the row id in the level table. That row's
            // legionPopulation is the member capacity shown below.
            TlegionBasetable4Proto levelCfg = TlegionBasetable4ProtoArrayCsvHelper.GetById(entity.armyGroupLevel);
            
            groupIdText.text = "" + entity.armyGroupId;
            groupLevelText.text = "" + entity.armyGroupLevel;
            groupNameText.text = entity.armyGroupName;
            leaderText.text = entity.commanderName;
            // Renders as, for example, "12/30": the current count of 12 is wrapped in a color tag,
            // and 30 comes from the level row.
            var localMemCountText = string.Format("<color=#FF9C00FF>{0}</color>/{1}", entity.memberCount, levelCfg.legionPopulation);
            memCountText.text = localMemCountText;
            // Shows the localized applied label only when the manager reports a pending merge
            // request to this group; otherwise the label is empty.
            appliedText.text = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.IsAppliedMergeGroup(entity.armyGroupId) ? Localization.GetTextByKey("armyGroup_applied") : string.Empty;
            SetSelectedState();
        }


        private void OnClickedCellButton()
        {
            // Only stores the id on the window. This row's highlight changes when SetSelectedState
            // runs.
            hostWin.SelectedGroupId = entity.armyGroupId;
        }

        public void SetSelectedState()
        {
            hostWin = this.GetComponentInParent<GroupFindMergableGroupWindow>();
            // A row matching the window's current selection gets a fully opaque background, and
            // every other row gets a fully transparent one.
            if (hostWin.SelectedGroupId == entity.armyGroupId)
                bgImage.color = new Color(1,1,1,1);
            else
                bgImage.color = new Color(1,1,1,0);
        }
    }
}
