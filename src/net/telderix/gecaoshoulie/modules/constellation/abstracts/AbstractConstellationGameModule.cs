using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.constellation.usecase;

namespace net.telderix.gecaoshoulie.modules.constellation.abstracts
{
	/// <summary>
	/// 模块对外功能接口(constellation模块)
	/// </summary>
	public class AbstractConstellationGameModule : GameModule
	{
		
		
		/// <summary>
		/// 场景界面缓存(已被展示的场景界面)
		/// </summary>
		protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();
		
		
		public AbstractConstellationGameModule()
		{
		}
		
		
		/// <summary>
		/// Returned as the module's identifying name; changing it changes how the module is
		/// identified.
		/// </summary>
		public virtual string getMoudleName()
		{
			return "ConstellationGameModule";
		}

        /// <summary>
        /// Always returns a new, empty set, so this module declares no logic scenes.
        /// </summary>
        public System.Collections.Generic.HashSet<string> getSupportedLogicSceneList()
		{
						System.Collections.Generic.HashSet<string> sceneNameArray = new System.Collections.Generic.HashSet<string>();
			
						return sceneNameArray;
		}

        /// <summary>
        /// Every name maps to an empty string, because no scene is supported.
        /// </summary>
        public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
		{
			return string.Empty;
		}
		
        /// <summary>
		/// 根据逻辑场景名称创建逻辑场景对象
		/// </summary>
		/// <param name="logicSceneName"> 逻辑场景名称 </param>
		public LogicScene newLogicScene(string logicSceneName)
		{
			// With no cases, every name falls to default and yields null.
			switch(logicSceneName)
			{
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
			// Nothing is shown here, so callers always receive a non-null result with showResult
			// false instead of the null the summary mentions.
			LogicSceneShowResult logicSceneShowResult = null;
						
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
												
			// Always null; no scene of this module has a parameter type.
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
			// A name that was never shown, or was already hidden, is ignored, so repeated hide
			// calls are harmless.
			if(this.showedSceneMap.TryGetValue(logicSceneName, out hiddenLogicScene))
			{
				hiddenLogicScene.onHideNotify();
				// Removed after notifying so that a second hide does not call onHideNotify twice.
				this.showedSceneMap.Remove(logicSceneName);	
			}
		}
		
	}

}
