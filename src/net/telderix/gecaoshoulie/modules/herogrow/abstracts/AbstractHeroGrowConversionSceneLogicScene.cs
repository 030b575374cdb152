/*
 * Base for the conversion logic scene. It keeps a UI root object and two load flags, reports its
 * Unity scene and UI prefab folder, and forwards show requests to showSceneInternal. showScene
 * passes on only a HeroGrowConversionSceneLogicSceneShowParam; null or any other type yields null.
 * The default showSceneInternal returns null too, so showing works only when a subclass overrides
 * it.
 */
using UnityEngine;
using net.telderix.common;
using UnityEngine.UI;
using Telderix.Loader;

namespace net.telderix.gecaoshoulie.modules.herogrow.abstracts
{
    /// <summary>转换界面窗口的逻辑场景
    /// 
    /// 
    /// </summary>
    public abstract class AbstractHeroGrowConversionSceneLogicScene : LogicScene
    {
        protected GameObject uiRootWindow;

        /// <summary>
        /// Both flags default to false, and nothing in this class changes them.
        /// </summary>
        protected bool isSceneLoadDone;
        protected bool isSceneReady4UI;

        public bool IsSceneLoadDone()
        {
            return isSceneLoadDone;
        }

        public bool IsSceneReady4UI()
        {
            return isSceneReady4UI;
        }

        /// <summary> 场景ab里面unity场景名字。 </summary>
        public string getUnitySceneName()
        {
            return "Main_Scene";
        }

        /// <summary> 场景ab里面UI PrefabDir名字。 </summary>
        public string getUnityUIPrefabDir()
        {
            return "forClient/ui/herogrow/";
        }

        /// <summary> 打开场景, 加载界面资源。加载数据。 </summary>
        public void loadUnityRes()
        {
            BLDebug.Log(this + ".loadUnityRes");
        }

        /// <summary>转换界面场景逻辑显示
        /// 
        /// </summary>
        public LogicSceneShowResult showScene(LogicSceneShowParam showParam)
        {
            BLDebug.Log(this + ".showScene|" + showParam);

            // A null parameter or one built for a different scene name fails this test, and the
            // method then returns null.
            if (showParam != null && (showParam is HeroGrowConversionSceneLogicSceneShowParam))
            {
                HeroGrowConversionSceneLogicSceneShowParam param = (HeroGrowConversionSceneLogicSceneShowParam)showParam;
                return showSceneInternal(param);
            }

            return null;
        }

        public virtual LogicSceneShowResult showSceneInternal(HeroGrowConversionSceneLogicSceneShowParam showParam)
        {
            return null;
        }

        /// <summary> 通知界面被隐藏了。 </summary>
        public virtual void onHideNotify()
        {
            BLDebug.Log(this + ".onHideNotify");

            if (uiRootWindow != null)
            {
                GameObject.Destroy(uiRootWindow);
                // The field is nulled after destruction so a repeated hide finds nothing to
                // destroy.
                uiRootWindow = null;
            }
        }
    }
}
