/*
 * Base for the expedition main scene. It gives the Unity scene name "Main_Scene", the expedition
 * prefab folder and two flags. showScene passes only an ExpeditionMainSceneLogicSceneShowParam on
 * to showSceneInternal. The default showSceneInternal returns null; ExpeditionMainSceneLogicScene
 * overrides it to report success. onHideNotify destroys the root UI window.
 */
namespace net.telderix.gecaoshoulie.modules.expedition.abstracts
{
    using global::net.telderix.common;
    using global::net.telderix.gecaoshoulie.modules.expedition;
    using UnityEngine;

    /// <summary>
    ///         主场景界面
    /// </summary>
    public abstract class AbstractExpeditionMainSceneLogicScene : LogicScene
    {
        /// <summary>
        /// onHideNotify destroys this and then nulls it, so a later hide skips the destroy.
        /// </summary>
        protected GameObject uiRootWindow;
        /// <summary>
        /// Both start false; the getters below only read them.
        /// </summary>
        protected bool isSceneLoadDone;
        protected bool isSceneReady4UI;

        ///<summary>
        ///        场景是否加载完成
        ///</summary>
        public bool IsSceneLoadDone()
        {
            return this.isSceneLoadDone;
        }

        /// <summary>
        ///         场景是否已经初始化，可以开始Update操作了
        /// </summary>
        public bool IsSceneReady4UI()
        {
            return this.isSceneReady4UI;
        }

        ///<summary>
        ///        获取Unity场景名称
        ///</summary>
        public string getUnitySceneName()
        {
            // Matches the module's mapping of "MainScene" in getUnityScenebyLogicSceneName.
            return "Main_Scene";
        }

        /// <summary>
        /// 指定unity资源存放目录
        /// </summary>
        public string getUnityUIPrefabDir()
        {
            // Unlike the editor-tool scenes, this points at the expedition UI folder.
            return "forClient/ui/expedition/";
        }

        ///<summary>
        ///        加载场景后，需要加载的一些资源
        ///</summary>
        public void loadUnityRes()
        {
            BLDebug.Log(this + ".loadUnityRes");
        }

        /// <summary>
        ///         显示场景
        /// </summary>
        public LogicSceneShowResult showScene(LogicSceneShowParam showParam)
        {
            BLDebug.Log(this + ".showScene|" + showParam);
            // A null or mismatched parameter yields null here, and the module turns that into
            // showResult false.
            if ((showParam != null) && ((showParam is ExpeditionMainSceneLogicSceneShowParam)))
            {
                ExpeditionMainSceneLogicSceneShowParam realShowParam = (ExpeditionMainSceneLogicSceneShowParam)showParam;
                return showSceneInternal(realShowParam);
            }
            return null;
        }

        ///<summary>
        ///        显示场景内部处理
        ///</summary>
        public virtual LogicSceneShowResult showSceneInternal(ExpeditionMainSceneLogicSceneShowParam showParam)
        {
            // Returning null makes the show fail unless overridden, as
            // ExpeditionMainSceneLogicScene does.
            return null;
        }

        ///<summary>
        ///        当这个场景不显示的时候（可能隐藏了、也可能被切换其他场景了（那么将会先调用这个方法后调其他场景的show方法））。
        ///</summary>
        public virtual void onHideNotify()
        {
            BLDebug.Log(this + ".onHideNotify");
            if (this.uiRootWindow != null)
            {
                // Destroy happens after the current frame's update; clearing the field at once
                // prevents a repeated destroy.
                Object.Destroy(this.uiRootWindow);
                this.uiRootWindow = null;
            }
        }
    }
}
