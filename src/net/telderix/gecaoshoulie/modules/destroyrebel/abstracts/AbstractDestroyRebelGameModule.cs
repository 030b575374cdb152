/*
 * Module entry point for the single DestroyRebel logic scene, named by LS_DESTROYREBELSCENE. It
 * reports that name as supported, maps it to its Unity scene, and builds the matching logic scene
 * and show parameter; any other name gets an empty string or null. showLogicScene shows a fresh
 * scene and, on success, records it in showedSceneMap and as the game manager's current scene,
 * which the scene manager's coroutine reads later. onHiddenLogicScene notifies that scene and
 * forgets it.
 */
using System;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.destroyrebel.abstracts;
using net.telderix.gecaoshoulie.modules.destroyrebel.usecase;

namespace net.telderix.gecaoshoulie.modules.destroyrebel.abstracts
{
	/// <summary>
	/// 模块对外功能接口(destroyrebel模块)
	/// </summary>
	public class AbstractDestroyRebelGameModule : GameModule
	{
        /// <summary>
		/// 根逻辑场景名称
		/// </summary>
		public const string LS_DESTROYREBELSCENE = "DestroyRebelScene";
		
		/// <summary>
		/// 场景界面缓存(已被展示的场景界面)
		/// </summary>
		protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();
		
		
		public AbstractDestroyRebelGameModule()
		{
		}
		
		
		public virtual string getMoudleName()
		{
			return "DestroyRebelGameModule";
		}

        public System.Collections.Generic.HashSet<string> getSupportedLogicSceneList()
		{
						System.Collections.Generic.HashSet<string> sceneNameArray = new System.Collections.Generic.HashSet<string>();
			sceneNameArray.Add(LS_DESTROYREBELSCENE);
			
			return sceneNameArray;
		}
		
        public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
		{
			// Calling Equals on the constant means a null name simply fails the test.
			if(LS_DESTROYREBELSCENE.Equals(logicSceneName))
			{
				return "DestroyRebelScene_01";
			}

			return string.Empty;
		}
		
        /// <summary>
		/// 根据逻辑场景名称创建逻辑场景对象
		/// </summary>
		/// <param name="logicSceneName"> 逻辑场景名称 </param>
		public LogicScene newLogicScene(string logicSceneName)
		{
			switch(logicSceneName)
			{
				case LS_DESTROYREBELSCENE:
					return new DestroyRebelDestroyRebelSceneLogicScene();
				default:
					return null;
			}		
			
		}

        /// <summary>
		/// 展示模块逻辑场景
		/// </summary>
		/// <param name="logicSceneName"> 逻辑场景名称 </param>
		/// <param name="showParam"> 展示参数 </param>
		/// <returns> 返回逻辑场景展示结果, 如果未找到对应逻辑场景会返回null 
		/// </returns>
		public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
		{
			LogicSceneShowResult logicSceneShowResult = null;
			
			if(LS_DESTROYREBELSCENE.Equals(logicSceneName))
			{
				// A new scene object is built on every call instead of reusing the one already in
				// showedSceneMap.
				LogicScene newLogicScene = new DestroyRebelDestroyRebelSceneLogicScene();
				logicSceneShowResult = newLogicScene.showScene(showParam);
				
				if(logicSceneShowResult != null && logicSceneShowResult.showResult)
				{
					// The indexer overwrites any earlier entry for the same name, so only the most
					// recently shown scene is notified on hide.
					this.showedSceneMap[logicSceneName] =  newLogicScene;
                    // Set after showScene returns; the scene manager's coroutine reads this on a
                    // later frame to report readiness.
                    GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene = newLogicScene;
                    GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicSceneShowParam = showParam;
                }
							
			}
			
			
			// Unknown names and failed shows both end here, so callers always get a non-null
			// result, with showResult false.
			if(logicSceneShowResult == null) 
			{
				logicSceneShowResult = new LogicSceneShowResult();
				logicSceneShowResult.showResult = false;
			}
			return logicSceneShowResult;
		}
		
        /// <summary>
		/// 创建逻辑场景展示参数对象
		/// </summary>
		/// <param name="logicSceneName"> 逻辑场景名称 </param>
		/// <returns> 返回逻辑场景展示参数对象 </returns>
		public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName)
		{
			if(LS_DESTROYREBELSCENE.Equals(logicSceneName))
			{
				return new DestroyRebelDestroyRebelSceneLogicSceneShowParam();
			}

			return null;
		}
		
		
		/// <summary>
		/// 隐藏逻辑场景通知
		/// </summary>
		/// <param name="logicSceneName"> 逻辑场景名称 </param>
		/// <param name="showParam"> 展示时使用的参数 </param>
		public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam)
		{			
			LogicScene hiddenLogicScene = null;
			// A name that was never shown, or was already hidden, is ignored.
			if(this.showedSceneMap.TryGetValue(logicSceneName, out hiddenLogicScene))
			{
				hiddenLogicScene.onHideNotify();
				this.showedSceneMap.Remove(logicSceneName);	
			}
		}
		
	}

}
