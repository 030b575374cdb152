/*
 * Wraps one guide step as a decorator. While it runs, each update goes to its first child, or it
 * succeeds at once when it has none. On exit it hides the fight guide window, closes that window
 * later if it is still hidden, and unpauses the view clock.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using Telderix.UI;

namespace Telderix.NewPk.FightGuide
{
    public class ClearGuide : Decorator
    {
        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            if (GetChildCount() <= 0)
            {
                return BehaviorState.Success;
            }
            Behavior child = GetChild<Behavior>(0);
            return child.DoUpdate(data);
        }

        protected override void OnExit(BehaviorData data)
        {
            FightGuideWindow fightGuideWindow = CaltariaWinManager.GetWindow<FightGuideWindow>();
            fightGuideWindow.gameObject.SetActive(false);
            // The window is closed only if nothing shows it again during the delay of 2 on the
            // logic clock; if it was reactivated by then, it stays open.
            LogicTime.GetCurrent().DelayRunByTime(2, () =>
            {
                if (fightGuideWindow != null && !fightGuideWindow.gameObject.activeSelf)
                {
                    fightGuideWindow.Close();
                }
            });
            // Resumes the view clock whatever state the child ended in.
            ViewTime.GetCurrent().isPauseGame = false;
        }
    }
}
