/*
 * Forces HP bars on for every fightable role in the active role collections tagged with the
 * EdgeTag from the behavior data, finishing in a single update.
 */
using System.Collections.Generic;
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk.FightGuide
{
    public class ShowBatchMonsterHpView : Action
    {
        public const string EdgeTag = "EdgeTag";

        protected override void OnEnter(BehaviorData data)
        {
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            EdgeTag edgeTag = GetValue<EdgeTag>(data, EdgeTag);
            List<RoleCollectionViewer> roleCollectionViewerList = PkViewManager.GetInstance().GetRoleCollectionViewerByEdgeTag(edgeTag);
            for (int i = 0; i < roleCollectionViewerList.Count; i++)
            {
                RoleCollectionViewer roleCollectionViewer = roleCollectionViewerList[i];
                // Collections whose state machine is not active are skipped, so their roles keep
                // their current bar setting.
                if (!roleCollectionViewer.thisRoleCollection.stateMachine.IsActived())
                {
                    continue;
                }
                for (int j = 0; j < roleCollectionViewer.GetRoleViewerCount(); j++)
                {
                    RoleViewer roleViewer = roleCollectionViewer.GetRoleViewerByIndex(j);
                    // Roles that are not fightable or have no hpView are left as they are; this
                    // node only ever sets forceShow to true and never resets it.
                    if (roleViewer.role.stateMachine.IsFightable() && roleViewer.hpView != null)
                    {
                        roleViewer.hpView.forceShow = true;
                    }
                }
            }
            return BehaviorState.Success;
        }
    }
}
