/*
 * Acts as a game module that supports no logic scenes. Its scene list is empty, it creates no
 * scenes or parameters, and it refuses every show request. Only onHiddenLogicScene does anything,
 * and only for entries a subclass has put in showedSceneMap, because nothing in this class fills
 * that map.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common;
using Telderix.Loader;

namespace net.telderix.gecaoshoulie.modules.guardbase.abstracts
{
	/// <summary>守卫基地模块
	/// 
	/// </summary>
	public class AbstractGuardBaseGameModule : GameModule
	{
		public virtual String getMoudleName()
		{
			return "GuardBaseGameModule";
		}

		/// <summary>这个模块所支持的所有逻辑场景名
		/// 
		/// </summary>
		public HashSet<string> getSupportedLogicSceneList()
		{
			// A new empty set is built on every call, so a caller can change it without affecting
			// the module.
			HashSet<string> s = new HashSet<string>();

			return s;
		}

		/// <summary>根据逻辑场景名确定用什么ab里的什么unity场景打开
		/// 
		/// </summary>
		public virtual String getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
		{
			return string.Empty;
		}

		/// <summary>根据传入名字创建新的逻辑场景
		/// 
		/// 这里要求允许返回null ,如果不支持的场景名可能会返回null
		/// </summary>
		public LogicScene newLogicScene(string logicSceneName)
		{
			switch (logicSceneName)
			{
				default:
					return null;
			}
		}

		protected Dictionary<string,LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();
		/// <summary>逻辑场景使用具体权限
		/// 
		/// </summary>
		public virtual LogicSceneShowResult showLogicScene(string logicSceneName,LogicSceneShowParam showParam)
		{
			// No branch ever assigns a scene result, so every call returns a fresh result with
			// showResult false, whatever the name or parameter.
			LogicSceneShowResult result = null;
			if (result == null)
			{
				result = new LogicSceneShowResult();
				result.showResult = false;
			}
			return result;
		}

		/// <summary>场景逻辑参数产生函数
		/// 
		/// 可以返回的为外部场景
		/// 可以返回的为内存场景
		/// </summary>
		public LogicSceneShowParam newLogicSceneShowParam(String logicSceneName)
		{

			return null;
		}

		/// <summary>
		/// 隐藏一个逻辑场景
		/// 
		/// 子类负责隐藏时的主逻辑
		/// </summary>
		public void onHiddenLogicScene(string logicSceneName,LogicSceneShowParam showParam)
		{
			LogicScene tempScene = null;
            // A null name makes the dictionary lookup throw ArgumentNullException; an unknown name
            // does nothing.
            if (showedSceneMap.TryGetValue(logicSceneName, out tempScene))
            {
				tempScene.onHideNotify();
				showedSceneMap.Remove(logicSceneName);
			}
        }
	}
}
