/*
 * Base for the army group logic scene. It fixes the Unity scene name and UI prefab folder and
 * keeps the two readiness flags that the subclass sets. showScene is passed to the typed
 * showSceneInternal only for an ArmyGroupArmyGroupSceneLogicSceneShowParam. On hide it destroys
 * the root UI window if one is held.
 */
using UnityEngine;

using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.armygroup.abstracts
{
    public abstract class AbstractArmyGroupArmyGroupSceneLogicScene : LogicScene
    {

        protected GameObject uiRootWindow;

        /// <summary>
        /// Set to true by the subclass once scene setup has run; nothing in this class resets it.
        /// </summary>
        protected bool isSceneLoadDone = false;
        //窗体准备完成
        protected bool isSceneReady4UI = false;

        protected AbstractArmyGroupArmyGroupSceneLogicScene()
        {

        }

        public bool IsSceneLoadDone()
        {
            return isSceneLoadDone;
        }
        public bool IsSceneReady4UI()
        {
            return isSceneReady4UI;
        }

        public string getUnitySceneName()
        {
            // [BL_AUTO_EXTEND_METHOD_getUnitySceneName_METHOD_REPLACE_ABSTRACTModuleName_AND_NAME_REPLACE_ABSTRACTLogicSceneName]
            return "ArmyGroupScene_01";
        }

        public string getUnityUIPrefabDir()
        {
            return "forClient/ui/armygroup/";
        }

        public void loadUnityRes()
        {
            BLDebug.Log(this + ".loadUnityRes");
            // [BL_AUTO_EXTEND_METHOD_loadUnityRes_METHOD_REPLACE_ABSTRACTModuleName_AND_NAME_REPLACE_ABSTRACTLogicSceneName]
            
        }

        public LogicSceneShowResult showScene(LogicSceneShowParam showParam)
        {
            BLDebug.Log(this + ".showScene|" + showParam);
            // A null or differently typed parameter returns null, which showLogicScene in the
            // module turns into a result with showResult false.
            if (showParam != null && showParam is ArmyGroupArmyGroupSceneLogicSceneShowParam)
            {
                ArmyGroupArmyGroupSceneLogicSceneShowParam param = (ArmyGroupArmyGroupSceneLogicSceneShowParam)showParam;
                return this.showSceneInternal(param);
            }

            return null;
        }

        /// <summary>
        /// The default null means not shown; the concrete scene overrides it.
        /// </summary>
        public virtual LogicSceneShowResult showSceneInternal(ArmyGroupArmyGroupSceneLogicSceneShowParam showParam)
        {

            return null;
        }

        public virtual void onHideNotify()
        {
            BLDebug.Log(this + ".onHideNotify");
            
            // The field is cleared after Destroy, so a second hide call does nothing more.
            if (this.uiRootWindow != null)
            {
                GameObject.Destroy(this.uiRootWindow);
                this.uiRootWindow = null;
            }
        }
    }
}
