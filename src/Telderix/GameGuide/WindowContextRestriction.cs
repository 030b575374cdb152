using net.telderix.common;
using Telderix.UI;

namespace Telderix.GameGuide
{
    /// <summary>
    /// Restriction type 1: the trigger's window must be the one on top of the window stack.
    /// </summary>
    public class WindowContextRestriction : GuideRestriction
    {
        public WindowContextRestriction(PlayGuide playGuide) : base(playGuide)
        {
        }

        public override bool CheckRestriction(GuideTrigger trigger, GuideEntity guideEntity)
        {
            UIWindow window = trigger.GetComponentInParent<UIWindow>();
            return window != null
                && GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowAtStackHead(window);
        }
    }
}
