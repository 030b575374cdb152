/*
 * Keeps the fight guide window visible only while the fight window is at the head of the window
 * stack and hides it otherwise, checking again on every update.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.View;
using Telderix.UI;

namespace Telderix.NewPk.FightGuide
{
    /// <summary>
    /// 引导窗口自动隐藏，当当前显示的窗口不是战斗界面时
    /// </summary>
    public class GuideWindowAutoHide : Action
    {
        FightGuideWindow fightGuideWindow;
        protected override void OnEnter(BehaviorData data)
        {
            fightGuideWindow = CaltariaWinManager.GetWindow<FightGuideWindow>();
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            bool isShow = CaltariaWinManager.Instance.IsWindowAtStackHead(typeof(BLFightWindow).Name);
            if (isShow)
            {
                fightGuideWindow.gameObject.SetActiveEfficiently(true);
            }
            else
            {
                fightGuideWindow.gameObject.SetActiveEfficiently(false);
            }
            // Never returns Success or Failure, so the node keeps running until something above it
            // stops it.
            return BehaviorState.Running;
        }
    }
}
