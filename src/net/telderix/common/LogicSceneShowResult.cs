/*
 * Holds the result of showing a scene as one flag, with ToString giving a readable form for logs.
 */
namespace net.telderix.common
{
    /// <summary>
    /// 场景加载完毕之后的通知对象
    /// </summary>
    public class LogicSceneShowResult
    {
        /// <summary>
        /// 显示场景是否成功；
        /// false显示场景失败，需要回退到游戏；
        /// true显示场景成功，开始加载游戏流程；
        /// </summary>
        public bool showResult { get; set; }

        /// <summary>
        /// For example, a successful show prints "[LogicSceneShowResult: showResult=True]".
        /// </summary>
        public override string ToString()
        {
            return string.Format("[LogicSceneShowResult: showResult={0}]", this.showResult);
        }
    }
}
