/*
 * Shows the joystick and attack guide with two texts from the behavior data and stays Running
 * until the window reports a background click. The click callback only sets needExit, OnUpdate
 * turns that into Success, and OnExit closes the window.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.View;
using Telderix.UI;

namespace Telderix.NewPk.FightGuide
{
    public class ShowJoystickAndAttackGuideWindow : Action
    {
        public const string JoystickGuideContent = "JoystickGuideContent";
        public const string AttackGuideContent = "AttackGuideContent";
        private bool needExit;

        protected override void OnEnter(BehaviorData data)
        {
            // An open skill tips window is closed before the guide appears.
            if (CaltariaWinManager.Instance.IsWindowOpend(typeof(PKFightSkillTipsWindow).Name))
            {
                CaltariaWinManager.GetWindow<PKFightSkillTipsWindow>().Close();
            }
            string joystickGuideContent = GetValue<string>(data, JoystickGuideContent);
            string attackGuideContent = GetValue<string>(data, AttackGuideContent);
            // Reset on each entry so a rerun waits for a new click instead of ending at once.
            needExit = false;
            JoystickAndAttackGuideWindow window = CaltariaWinManager.Show<JoystickAndAttackGuideWindow>(new JoystickAndAttackGuideWindow.Data()
            {
                joystickGuideContent = joystickGuideContent,
                attackGuideContent = attackGuideContent
            });
            // Assigning replaces any handler set earlier on the same window instance.
            window.onBgClicked = OnWindowBgClicked;

        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            return needExit ? BehaviorState.Success : BehaviorState.Running;
        }

        protected override void OnExit(BehaviorData data)
        {
            CaltariaWinManager.GetWindow<JoystickAndAttackGuideWindow>().Close();
        }

        private void OnWindowBgClicked()
        {
            needExit = true;
        }
    }
}
