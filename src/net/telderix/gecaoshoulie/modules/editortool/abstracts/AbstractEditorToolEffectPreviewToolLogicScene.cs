/*
 * Base class of the effect preview tool logic scene, mapped to the Unity scene
 * EffectPreviewToolScene, with UI prefabs under the shared editortool directory. showScene passes
 * only matching parameters to the overridable showSceneInternal. The readiness flags start false
 * and are set by the subclass, and hiding destroys the UI root object if one exists.
 */
using System;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.editortool;
using net.telderix.gecaoshoulie.modules.editortool.abstracts;
using net.telderix.gecaoshoulie.modules.editortool.usecase;

namespace net.telderix.gecaoshoulie.modules.editortool.abstracts
{
	/// <summary>
	/// 逻辑场景抽象实现(编辑器工具特效预览工具场景)
	/// </summary>
	public abstract class AbstractEditorToolEffectPreviewToolLogicScene : LogicScene
	{
        protected UnityEngine.GameObject uiRootWindow;

        /// <summary>
        /// 是否基础资源已加载
        /// </summary>
        protected bool isSceneLoadDone;

        /// <summary>
        /// 是否UI可以开始展现了
        /// </summary>
        protected bool isSceneReady4UI;
		
		
		protected AbstractEditorToolEffectPreviewToolLogicScene()
        {
        }

		/// <summary>
		/// The concrete scene in this module sets this flag inside showSceneInternal, so it becomes
		/// true as soon as a show succeeds.
		/// </summary>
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
            return "EffectPreviewToolScene";
        }
		
		
		/// <summary>
        /// 获取UI预设物的目录地址
        /// </summary>
        public string getUnityUIPrefabDir()
        {
            return "forClient/ui/editortool/";
        }
		
		
		
		public  void loadUnityRes()
        {
            //已拆分
            BLDebug.Log(this + ".loadUnityRes");
        }
		
        public LogicSceneShowResult showScene(LogicSceneShowParam showParam)
        {
			//更新
            BLDebug.Log(this + ".showScene|" + showParam);
			// A null or differently typed parameter returns null without calling
			// showSceneInternal.
			if(showParam != null && showParam is EditorToolEffectPreviewToolLogicSceneShowParam)
			{
				EditorToolEffectPreviewToolLogicSceneShowParam logicSceneShowParam = (EditorToolEffectPreviewToolLogicSceneShowParam)showParam;
				
				return this.showSceneInternal(logicSceneShowParam);
						
			}
			return null;
        }
        
        /// <summary>
        /// The base version returns null; the concrete scene overrides it to report success.
        /// </summary>
        public virtual LogicSceneShowResult showSceneInternal(EditorToolEffectPreviewToolLogicSceneShowParam showParam)
		{
			return null;
		}
		
		public virtual void onHideNotify()
        {
			//更新
            BLDebug.Log(this + ".onHideNotify");
            if (uiRootWindow != null)
            {
                UnityEngine.Object.Destroy(uiRootWindow);
                // Nulled after Destroy so that repeated hide calls do nothing more.
                uiRootWindow = null;
            }
        }

        
	}
	
	
}
