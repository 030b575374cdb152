/*
 * Base class for the restore scene's logic scene. It reports a fixed Unity scene name and UI
 * prefab directory. It checks that the show parameter has the scene's own parameter type before
 * passing it to the overridable showSceneInternal. On hide, it destroys the UI root window.
 * Subclasses create uiRootWindow and fill in showSceneInternal; this class only destroys the
 * window.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.restorescene;
using System;
using UnityEngine;

namespace net.telderix.gecaoshoulie.modules.restorescene.abstracts {
    public abstract class AbstractRestoreSceneRestoreSceneLogicScene : LogicScene {

        protected GameObject uiRootWindow;
        /// <summary>
        /// Both flags start false and are only read here, through IsSceneLoadDone and
        /// IsSceneReady4UI.
        /// </summary>
        protected Boolean isSceneLoadDone = false;
        protected Boolean isSceneReady4UI = false;

        public String getUnitySceneName() {
            return "PK";
        }

        public Boolean IsSceneLoadDone() {
            return isSceneLoadDone;
        }

        public Boolean IsSceneReady4UI() {
            return isSceneReady4UI;
        }

        public String getUnityUIPrefabDir() {
            return "forClient/ui/restorescene/";
        }

        public void loadUnityRes() {
            if(BLDebug.isLogEnabled) {
                BLDebug.Log(this + ".loadUnityRes");
            }
        }

        public LogicSceneShowResult showScene(LogicSceneShowParam showParam) {
            if(BLDebug.isLogEnabled) {
                BLDebug.Log(this + ".showScene|" + showParam);
            }
            // A null parameter, or one of any other type, yields null rather than a failed result,
            // so callers must handle null.
            if(showParam != null && showParam is RestoreSceneRestoreSceneLogicSceneShowParam) {
                RestoreSceneRestoreSceneLogicSceneShowParam realParam = (RestoreSceneRestoreSceneLogicSceneShowParam)showParam;
                return showSceneInternal(realParam);
            } else {
                return null;
            }
        }

        public virtual LogicSceneShowResult showSceneInternal(RestoreSceneRestoreSceneLogicSceneShowParam showParam) {
            return null;
        }
        
        public virtual void onHideNotify() {
            if(BLDebug.isLogEnabled) {
                BLDebug.Log(this + ".onHideNotify");
            }
            if(uiRootWindow != null) {
                // The field is reset after Destroy so that a second hide notification skips the
                // destroy step.
                UnityEngine.Object.Destroy(uiRootWindow);
                uiRootWindow = null;
            }
        }
    }
}
