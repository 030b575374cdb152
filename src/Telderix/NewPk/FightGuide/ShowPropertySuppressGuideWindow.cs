/*
 * Shows the property suppress guide with one text from the behavior data, stays Running until a
 * background click sets needExit, then succeeds; OnExit closes the window.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.View;
using Telderix.UI;

namespace Telderix.NewPk.FightGuide
{
    public class ShowPropertySuppressGuideWindow : Action
    {
        public const string GuideContent = "GuideContent";
        private bool needExit;

        protected override void OnEnter(BehaviorData data)
        {
            // An open skill tips window is closed before the guide appears.
            if (CaltariaWinManager.Instance.IsWindowOpend(typeof(PKFightSkillTipsWindow).Name))
            {
                CaltariaWinManager.GetWindow<PKFightSkillTipsWindow>().Close();
            }
            string guideContent = GetValue<string>(data, GuideContent);
            // Cleared on every entry so an earlier click does not end a new run immediately.
            needExit = false;
            PropertySuppressGuideWindow window = CaltariaWinManager.Show<PropertySuppressGuideWindow>(new PropertySuppressGuideWindow.Data()
            {
                guideContent = guideContent
            });
            window.onBgClicked = OnWindowBgClicked;
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            return needExit ? BehaviorState.Success : BehaviorState.Running;
        }

        protected override void OnExit(BehaviorData data)
        {
            CaltariaWinManager.GetWindow<PropertySuppressGuideWindow>().Close();
        }

        private void OnWindowBgClicked()
        {
            needExit = true;
        }
    }
}
