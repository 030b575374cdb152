using net.telderix.common;
using Telderix.FeatureGate.UI;
using Telderix.UI;
using Telderix.UI.WinPushing;

namespace Telderix.GameGuide
{
    /// <summary>
    /// Tells whether the game is busy showing something of its own that a guide or a feature
    /// unlock must not cover: one of the popups the game opens by itself is open, or such a popup
    /// is still waiting in the pushing queue.
    /// </summary>
    public class GuideWindowExcluder
    {
        private static readonly string[] excludedWindows =
        {
            typeof(LoadingWindow).Name,
            typeof(CommanderLvUpWindow).Name,
            typeof(ActiveFeatureWindow).Name,
            typeof(TitlePushWindow).Name,
            typeof(RewardWindow).Name,
        };

        private static readonly string[] excludedWinCommands =
        {
            typeof(CommanderLvUpWindowCommand).Name,
            typeof(TitlePushWindowCommand).Name,
        };

        public bool CheckExcludedWindowIfOpen()
        {
            var winManager = GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.InstanceWithNotCreate;
            if (winManager != null)
            {
                for (int i = 0; i < excludedWindows.Length; i++)
                {
                    if (winManager.IsWindowOpend(excludedWindows[i]))
                    {
                        return true;
                    }
                }
            }

            var pushingManager = GecaoMonoBehaviourSingleton4UnityScene<CaltariaSysWinPushingManager>.InstanceWithNotCreate;
            if (pushingManager != null)
            {
                for (int i = 0; i < excludedWinCommands.Length; i++)
                {
                    if (pushingManager.IsContainCommand(excludedWinCommands[i]))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
