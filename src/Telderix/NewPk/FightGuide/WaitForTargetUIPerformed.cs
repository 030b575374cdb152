/*
 * Behavior-tree action that waits until a guide target in the fight window, chosen by
 * MaskTargetId, reports it was performed. When IsMask is true the target is masked on entry and
 * unmasked on exit. Once the target is found, the listener is added, and it is removed on exit.
 */
using System;
using Telderix.Common.BehaviorTree;
using Telderix.FightGuide;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using UnityEngine;
using Action = Telderix.Common.BehaviorTree.Action;

namespace Telderix.NewPk.FightGuide
{
    public class WaitForTargetUIPerformed : Action
    {
        public const string IsMask = "IsMask";
        public const string MaskTargetId = "MaskTargetId";

        private bool needExit;
        private bool isMask;

        private GuideTargetIdentity guideMaskTargetIdentity;

        protected override void OnEnter(BehaviorData data)
        {
            int maskTargetId = GetValue<int>(data, MaskTargetId);
            isMask = GetValue<bool>(data, IsMask);

            BLFightWindow window = PkViewManager.GetInstance().pkUIManager.pkWindow;
            var guideTargets = window.GetComponentsInChildren<GuideTargetIdentity>();
            guideMaskTargetIdentity = GuideTargetUtility.FindGuideTarget(guideTargets, maskTargetId);
            // A missing target sets needExit, so the first update returns Success instead of
            // waiting forever.
            if (guideMaskTargetIdentity == null)
            {
                needExit = true;
                return;
            }

            // isMask is kept in a field because OnExit needs the same choice to undo the mask.
            if (isMask)
            {
                GuideTargetUtility.SetMask(guideMaskTargetIdentity);
            }
            guideMaskTargetIdentity.AddListener(OnTargetPerformed);

            needExit = false;
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            return needExit ? BehaviorState.Success : BehaviorState.Running;
        }

        protected override void OnExit(BehaviorData data)
        {
            if (isMask)
                GuideTargetUtility.ClearMask(guideMaskTargetIdentity);
            if (guideMaskTargetIdentity != null)
                guideMaskTargetIdentity.RemoveListener(OnTargetPerformed);
        }

        private void OnTargetPerformed(object arg)
        {
            // Any performed callback ends the wait; its argument is ignored.
            needExit = true;
        }
    }
}
