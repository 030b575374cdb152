/*
 * Behavior-tree action that, on entry, reads FeatureId from the node data. For a positive id it
 * marks that feature active in the fight guide manager and refreshes the fight window's roles with
 * 0f. Zero or negative ids do nothing.
 */
using System;
using Telderix.Common.BehaviorTree;
using Telderix.UI;
using UnityEngine;
using Action = Telderix.Common.BehaviorTree.Action;

namespace Telderix.NewPk.FightGuide
{
    public class UnlockFeature : Action
    {
        public const string FeatureId = "FeatureId";

        protected override void OnEnter(BehaviorData data)
        {
            int featureId = GetValue<int>(data, FeatureId);
            if (featureId > 0)
            {
                PkSceneManager.Instance.pkFightGuideManager.SetFeatureActive(featureId, true);
                View.PkViewManager.GetInstance().pkUIManager.pkWindow.RefreshRoles(0f);
            }
        }
    }
}
