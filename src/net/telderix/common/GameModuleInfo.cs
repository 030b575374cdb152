/*
 * Contracts for game modules that turn logic scene names into LogicScene objects and into Unity
 * scene names, plus a struct giving a model node's display time window. A module lists the logic
 * scene names it supports, builds a show parameter for a name, then uses that same parameter to
 * pick the Unity scene, show the scene and handle its hiding. A LogicScene reports its Unity scene
 * and UI prefab folder, can show itself with a show parameter, and has two separate readiness
 * checks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.common
{
    public interface GameModule
    {
        // 模块的名称
        string getMoudleName();

        HashSet<String> getSupportedLogicSceneList();

        LogicScene newLogicScene(string logicSceneName);

        /// <summary>
        /// The Unity scene chosen can depend on the show parameter as well as the logic scene name.
        /// </summary>
        string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam);

        LogicSceneShowResult showLogicScene(string logicSceneName , LogicSceneShowParam showParam);

        LogicSceneShowParam newLogicSceneShowParam(string logicSceneName); 

        void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam);
    }

    public interface LogicScene
    {
        string getUnitySceneName();

        string getUnityUIPrefabDir();

        /// <summary>
        /// 资源加载统一逻辑场景处理,在不知道真正的UnityScene时才调用本方法
        /// </summary>
        void loadUnityRes();

        LogicSceneShowResult showScene(LogicSceneShowParam showParam);

        void onHideNotify();


        /// <summary>
        /// 获取场景是否加载完成
        /// 加载完成指：资源都加载完成了
        /// </summary>
        /// <returns></returns>
        bool IsSceneLoadDone();

        /// <summary>
        /// 获取场景是否已经可以显示界面
        /// 指，基础的背景，以及人物、装备、宠物等模型加载完成，并已经显示在场景
        /// UI相关数据能获取显示即可
        /// </summary>
        /// <returns></returns>
        bool IsSceneReady4UI();
    }


    /// <summary>
    /// Value type: copying it copies the time fields, while the Transform still refers to the same
    /// node.
    /// </summary>
    public struct ModelNodeDisplayInfo
    {
        // 节点
        public UnityEngine.Transform transform;

        // 从某个时间开始显示
        public float hideFrom;

        // 到某个时间开始隐藏
        public float hideTo;
    }
}
