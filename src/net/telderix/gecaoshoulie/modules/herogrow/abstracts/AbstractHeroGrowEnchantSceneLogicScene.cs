/*
 * Base for the enchant logic scene. It carries a UI root object and two load flags, gives its
 * Unity scene and UI prefab folder names, and hands show requests to showSceneInternal. showScene
 * forwards only a HeroGrowEnchantSceneLogicSceneShowParam, and for null or any other type it
 * returns null. Since the default showSceneInternal also returns null, a subclass must override it
 * before the scene can show.
 */
using UnityEngine;
using net.telderix.common;
using UnityEngine.UI;
using Telderix.Loader;

namespace net.telderix.gecaoshoulie.modules.herogrow.abstracts
{
    /// <summary>附魔界面窗口的逻辑场景
    /// 
    /// 
    /// </summary>
    public abstract class AbstractHeroGrowEnchantSceneLogicScene : LogicScene
    {
        protected GameObject uiRootWindow;

        /// <summary>
        /// Both flags are false until set, and this class never sets them.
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

        /// <summary>附魔界面场景逻辑显示
        /// 
        /// </summary>
        public LogicSceneShowResult showScene(LogicSceneShowParam showParam)
        {
            BLDebug.Log(this + ".showScene|" + showParam);

            // This test rejects null and every other herogrow parameter type, so a parameter must
            // be made for this scene name.
            if (showParam != null && (showParam is HeroGrowEnchantSceneLogicSceneShowParam))
            {
                HeroGrowEnchantSceneLogicSceneShowParam param = (HeroGrowEnchantSceneLogicSceneShowParam)showParam;
                return showSceneInternal(param);
            }

            return null;
        }

        public virtual LogicSceneShowResult showSceneInternal(HeroGrowEnchantSceneLogicSceneShowParam showParam)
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
                // Setting the field to null prevents a later hide from destroying the object
                // twice.
                uiRootWindow = null;
            }
        }
    }
}
