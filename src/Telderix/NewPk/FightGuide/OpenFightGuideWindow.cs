/*
 * Shows the fight guide window with dialog text, position, guide type, skip and dark flags, dialog
 * mode and highlighted targets, all read from the behavior data. Image target ids are resolved to
 * GuideTargetIdentity components under the current fight window before the window is shown. The
 * node succeeds on its first update without waiting for the guide to close; CloseFightGuideWindow
 * is the node that closes it.
 */
using Telderix.Common.BehaviorTree;
using Telderix.FightGuide;
using Telderix.NewPk.View;
using Telderix.UI;
using UnityEngine;

namespace Telderix.NewPk.FightGuide
{
    public class OpenFightGuideWindow : Action
    {
        public const string ImageTargetIds = "ImageTargetIds";
        public const string DialogContent = "DialogContent";
        public const string DialogPosition = "DialogPosition";
        public const string GuideType = "GuideType";
        public const string CanSkip = "CanSkip";
        public const string IsDark = "IsDark";
        public const string FightGuideDialogMode = "FightGuideDialogMode";
        
        protected override void OnEnter(BehaviorData data)
        {
            // An open skill tips window is closed first so it is not left open under the guide.
            if (CaltariaWinManager.Instance.IsWindowOpend(typeof(PKFightSkillTipsWindow).Name))
            {
                CaltariaWinManager.GetWindow<PKFightSkillTipsWindow>().Close();
            }
            // This is the same key that FindRestrictionRole and FindRestrictionRoleForBatchMonster
            // fill in tree scope.
            int[] guideImageTargetIds = GetValue<int[]>(data, ImageTargetIds);
            string dialogContent = GetValue<string>(data, DialogContent);
            Vector2 dialogPosition = GetValue<Vector2>(data, DialogPosition);
            // Read as an int and cast to FightGuideType when the window data is built.
            int guideType = GetValue<int>(data, GuideType);
            bool canSkip = GetValue<bool>(data, CanSkip);
            bool isDark = GetValue<bool>(data, IsDark);
            FightGuideDialogMode dialogMode = GetValue<FightGuideDialogMode>(data, FightGuideDialogMode);

            BLFightWindow fightScreen = PkViewManager.GetInstance().pkUIManager.pkWindow;
            // Passing true includes inactive children, so targets on currently hidden parts of the
            // fight window are found too.
            GuideTargetIdentity[] guideTargets = fightScreen.GetComponentsInChildren<GuideTargetIdentity>(true);
            GuideTargetIdentity[] guideImageTargets = GuideTargetUtility.FindGuideTargets(guideTargets, guideImageTargetIds); 

            CaltariaWinManager.Show<FightGuideWindow>(new FightGuideWindow.Data()
            {
                dialogContent = dialogContent,
                dialogPosition = dialogPosition,
                guideImageTargets = guideImageTargets,
                guideType = (FightGuideType)guideType,
                isDark = isDark,
                canSkip = canSkip,
                dialogMode = dialogMode, 
            });
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            return BehaviorState.Success;
        }
    }
}
