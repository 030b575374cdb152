using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Each value is an analytics event name, so renaming a string splits the data recorded under
    /// the old name from the new one. The fields are mutable statics, and nothing here stops
    /// another file from reassigning them.
    /// </summary>
    public static class PlayerLogEventString
    {
        /// <summary>
        /// 第一次进入CG剧情界面时
        /// 对应 CGWindow.cs 中 InitCGPlot
        /// </summary>
        public static string FirstPlayCGWindow = "FirstPlayCGWindow";

        /// <summary>
        /// CG剧情进行到显示创建角色界面时
        /// 对应 ShowCreateHeroUI
        /// </summary>
        public static string DisplayCreateRolePanel = "DisplayCreateRolePanel";

        /// <summary>
        /// 在线创建角色成功时
        /// 对应 CGWindow.cs 中 RequestCreateUserCallBack
        /// </summary>
        public static string CreateRoleSucceed = "CreateRoleSucceed";

        /// <summary>
        /// 第一场副本开始Loading
        /// 由于Loading是支持断线重连的，所以并不知道是从这里开始的还是Loading页面加载的。
        /// 以下是Unity入口：
        /// AppEntry.cs 中 StartCoroutine(OpenLoginScene());
        /// </summary>
        public static string FirstLoadingForFirstFightLevel = "FirstLoadingForFirstFightLevel";

        /// <summary>
        /// 进入第一关战斗
        /// </summary>
        public static string EnterFirstPVELevel = "EnterFirstPVELevel";

        /// <summary>
        /// 通关第一关
        /// </summary>
        public static string FirstPVELevelPassed = "FirstPVELevelPassed";

        /// <summary>
        /// 进入第二关战斗
        /// </summary>
        public static string EnterSecondPVELevel = "EnterSecondPVELevel";

        /// <summary>
        /// 通关第二关
        /// </summary>
        public static string SecondPVELevelPassed = "SecondPVELevelPassed";

        /// <summary>
        /// 第一次进入主界面
        /// 以下是Unity入口：
        /// GameState.cs 中 OnEnter()里面，这个事件只会在进入主界面执行一次
        /// </summary>
        public static string FirstEnterMainScene = "FirstEnterMainScene";
    }
}
