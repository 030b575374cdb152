/*
 * Concrete expedition main scene. Its showSceneInternal always reports success, so once the
 * inherited showScene accepts an ExpeditionMainSceneLogicSceneShowParam, the module's
 * showLogicScene stores this scene and makes it current. Both logging calls run only while
 * BLDebug.isLogEnabled is true.
 */
namespace net.telderix.gecaoshoulie.modules.expedition
{
    using global::net.telderix.common;
    using global::net.telderix.gecaoshoulie.modules.expedition.abstracts;

    /// <summary>
    ///        主场景界面
    /// </summary>
    public class ExpeditionMainSceneLogicScene : AbstractExpeditionMainSceneLogicScene
    {
        ///<summary>
        ///        加载场景后，需要加载的一些资源
        ///</summary>
        public void loadUnityRes()
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".loadUnityRes");
            }
        }

        /// <summary>
        ///         显示场景内部处理
        /// </summary>
        public override LogicSceneShowResult showSceneInternal(ExpeditionMainSceneLogicSceneShowParam showParam)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".showSceneInternal|" + showParam);
            }

            return new LogicSceneShowResult()
            {
                showResult = true
            };
        }
    }
}
