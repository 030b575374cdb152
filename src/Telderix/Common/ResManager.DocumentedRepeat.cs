using UnityEngine;
using System.Collections.Generic;
using System;

namespace Telderix.Common 
{
	/// <summary>
	/// 资源管理接口
	/// </summary>
	public interface ResManager
	{
		/// <summary>
		/// 预加载资源
		/// </summary>
		/// <param name="names">资源名称列表</param>
		void LoadInCache(List<string> names);

		/// <summary>
		/// 创建资源实例
		/// </summary>
		/// <param name="name">资源名称</param>
		/// <returns>游戏物体</returns>
		UnityEngine.Object Instiantiate(string name);

		/// <summary>
		/// 释放资源
		/// </summary>
		/// <param name="name"></param>
		void Release(string name);
	}
}
