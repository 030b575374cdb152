/*
 * Registry and dispatcher for the hero growth module's five logic scenes, keyed by the string
 * constants below. For a name, it can report the supported set, the Unity scene to load, a fresh
 * scene object and a fresh parameter of the matching type. showLogicScene builds a new scene and
 * shows it with the caller's parameter; on success it records the scene in showedSceneMap and
 * makes it the game manager's current scene. onHiddenLogicScene later finds the scene there, tells
 * it to hide and drops it. The parameter should come from newLogicSceneShowParam for the same
 * name, since each scene rejects the other scenes' parameter types.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.herogrow.abstracts
{
    /// <summary>英雄成长模块
    /// 
    /// </summary>
    public class AbstractHeroGrowGameModule : GameModule
    {
        /// <summary>
        /// Adding a scene means adding its name to getSupportedLogicSceneList and a branch to
        /// getUnityScenebyLogicSceneName, newLogicScene, showLogicScene and newLogicSceneShowParam.
        /// </summary>
        public const string LS_MAINSCENE = "MainScene";
        public const string LS_RESONATESCENE = "ResonateScene";
        public const string LS_ENCHANTSCENE = "EnchantScene";
        public const string LS_CONVERSIONSCENE = "ConversionScene";
        public const string LS_COMPOSESCENE = "ComposeScene";

        public virtual String getMoudleName()
        {
            return "HeroGrowGameModule";
        }

        /// <summary>这个模块所支持的所有逻辑场景名
        /// 
        /// </summary>
        public HashSet<string> getSupportedLogicSceneList()
        {
            // The set is built anew on every call, so a caller may change it without affecting the
            // module.
            HashSet<string> s = new HashSet<string>();
            s.Add(LS_MAINSCENE);
            s.Add(LS_RESONATESCENE);
            s.Add(LS_ENCHANTSCENE);
            s.Add(LS_CONVERSIONSCENE);
            s.Add(LS_COMPOSESCENE);

            return s;
        }

        /// <summary>根据逻辑场景名确定用什么ab里的什么unity场景打开
        /// 
        /// </summary>
        public virtual String getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam)
        {
            // All five names map to the same Unity scene name; an unknown or null name falls
            // through to string.Empty.
            if (LS_MAINSCENE.Equals(logicSceneName))
            {
                return "Main_Scene";
            }

            if (LS_RESONATESCENE.Equals(logicSceneName))
            {
                return "Main_Scene";
            }

            if (LS_ENCHANTSCENE.Equals(logicSceneName))
            {
                return "Main_Scene";
            }

            if (LS_CONVERSIONSCENE.Equals(logicSceneName))
            {
                return "Main_Scene";
            }

            if (LS_COMPOSESCENE.Equals(logicSceneName))
            {
                return "Main_Scene";
            }

            return string.Empty;
        }

        /// <summary>根据传入名字创建新的逻辑场景
        /// 
        /// 这里要求允许返回null ,如果不支持的场景名可能会返回null
        /// </summary>
        public LogicScene newLogicScene(string logicSceneName)
        {
            // A null or unknown name matches no case and falls through to return null, as the
            // summary allows.
            switch (logicSceneName)
            {
                case LS_MAINSCENE:
                    {
                        return new HeroGrowMainSceneLogicScene();
                    }
                case LS_RESONATESCENE:
                    {
                        return new HeroGrowResonateSceneLogicScene();
                    }
                case LS_ENCHANTSCENE:
                    {
                        return new HeroGrowEnchantSceneLogicScene();
                    }
                case LS_CONVERSIONSCENE:
                    {
                        return new HeroGrowConversionSceneLogicScene();
                    }
                case LS_COMPOSESCENE:
                    {
                        return new HeroGrowComposeSceneLogicScene();
                    }
            }

            return null;
        }

        /// <summary>
        /// Holds the last successfully shown scene object for each logic scene name. In this class,
        /// entries are added only by showLogicScene and removed only by onHiddenLogicScene.
        /// </summary>
        protected Dictionary<string, LogicScene> showedSceneMap = new Dictionary<string, LogicScene>();

        /// <summary>逻辑场景使用具体权限
        /// 
        /// </summary>
        public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            // Stays null unless one of the name branches runs. The blocks are separate ifs, but
            // the names differ, so at most one matches.
            LogicSceneShowResult result = null;

            if (LS_MAINSCENE.Equals(logicSceneName))
            {
                // A new scene object is made on every call, even when the same name is already in
                // showedSceneMap.
                LogicScene logicScene2Show = new HeroGrowMainSceneLogicScene();
                // Example: for MainScene with a HeroGrowMainSceneLogicSceneShowParam, showScene
                // passes the type check and the main scene's showSceneInternal returns success.
                // With a parameter of another scene's type, it returns null and nothing is
                // recorded.
                result = logicScene2Show.showScene(showParam);

                if (result != null && result.showResult)
                {
                    // The indexer assignment means a second successful show of the same name
                    // replaces the stored object instead of throwing.
                    this.showedSceneMap[logicSceneName] = logicScene2Show;

                    // The last scene shown, across all five names, becomes the game manager's
                    // current scene and parameter.
                    GecaoshoulieGameManager.Instance.currentLogicScene = logicScene2Show;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            if (LS_RESONATESCENE.Equals(logicSceneName))
            {
                LogicScene logicScene2Show = new HeroGrowResonateSceneLogicScene();
                result = logicScene2Show.showScene(showParam);

                if (result != null && result.showResult)
                {
                    this.showedSceneMap[logicSceneName] = logicScene2Show;

                    GecaoshoulieGameManager.Instance.currentLogicScene = logicScene2Show;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            if (LS_ENCHANTSCENE.Equals(logicSceneName))
            {
                LogicScene logicScene2Show = new HeroGrowEnchantSceneLogicScene();
                result = logicScene2Show.showScene(showParam);

                if (result != null && result.showResult)
                {
                    this.showedSceneMap[logicSceneName] = logicScene2Show;

                    GecaoshoulieGameManager.Instance.currentLogicScene = logicScene2Show;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            if (LS_CONVERSIONSCENE.Equals(logicSceneName))
            {
                LogicScene logicScene2Show = new HeroGrowConversionSceneLogicScene();
                result = logicScene2Show.showScene(showParam);

                if (result != null && result.showResult)
                {
                    this.showedSceneMap[logicSceneName] = logicScene2Show;

                    GecaoshoulieGameManager.Instance.currentLogicScene = logicScene2Show;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            if (LS_COMPOSESCENE.Equals(logicSceneName))
            {
                LogicScene logicScene2Show = new HeroGrowComposeSceneLogicScene();
                result = logicScene2Show.showScene(showParam);

                if (result != null && result.showResult)
                {
                    this.showedSceneMap[logicSceneName] = logicScene2Show;

                    GecaoshoulieGameManager.Instance.currentLogicScene = logicScene2Show;
                    GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
                }
            }

            // Unknown names, a rejected parameter and a scene returning null all end here, so
            // callers never get null. A scene result with showResult false is passed through as it
            // is.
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
            // Each branch returns the concrete parameter type that the matching scene's showScene
            // checks for; an unknown or null name gives null.
            if (LS_MAINSCENE.Equals(logicSceneName))
            {
                return new HeroGrowMainSceneLogicSceneShowParam();
            }

            if (LS_RESONATESCENE.Equals(logicSceneName))
            {
                return new HeroGrowResonateSceneLogicSceneShowParam();
            }

            if (LS_ENCHANTSCENE.Equals(logicSceneName))
            {
                return new HeroGrowEnchantSceneLogicSceneShowParam();
            }

            if (LS_CONVERSIONSCENE.Equals(logicSceneName))
            {
                return new HeroGrowConversionSceneLogicSceneShowParam();
            }

            if (LS_COMPOSESCENE.Equals(logicSceneName))
            {
                return new HeroGrowComposeSceneLogicSceneShowParam();
            }

            return null;
        }

        /// <summary>
        /// 隐藏一个逻辑场景
        /// 
        /// 子类负责隐藏时的主逻辑
        /// </summary>
        public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam)
        {
            LogicScene tempScene = null;
            // Only scenes recorded by a successful showLogicScene are found, and a null name makes
            // the lookup throw ArgumentNullException. showParam is not used.
            if (this.showedSceneMap.TryGetValue(logicSceneName, out tempScene))
            {
                tempScene.onHideNotify();
                this.showedSceneMap.Remove(logicSceneName);
            }
        }
    }
}
