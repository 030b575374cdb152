/*
 * Module that owns the Splash logic scene, mapped to a Unity scene also named Splash. It gives the
 * supported name set and builds a scene or a matching show parameter for that name, returning an
 * empty string or null for others. showLogicScene creates a CommonSplashLogicScene and shows it.
 * On a successful result it stores the scene in showedSceneMap and makes it, with its parameter,
 * the game manager's current scene. onHiddenLogicScene notifies the stored scene and removes it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.model.proto;
using net.telderix.gecaoshoulie.model.dbbeans;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.common;

namespace net.telderix.gecaoshoulie.modules.common.abstracts
{
    public class AbstractCommonGameModule : GameModule
    {
        // [BL_AUTO_CSHARP_CODE_SECTION_AbstractCommonGameModule]
protected Dictionary<string, net.telderix.common.LogicScene> showedSceneMap = new Dictionary<string, net.telderix.common.LogicScene>();
public const string LS_SPLASH = "Splash"; // 游戏启动界面

public AbstractCommonGameModule(){

}

public virtual string getMoudleName(){
    return "CommonGameModule";
}
    
/// <summary>
/// Built fresh on each call and holds only LS_SPLASH.
/// </summary>
public HashSet<String> getSupportedLogicSceneList(){
    HashSet<String> list = new HashSet<String>();
            list.Add(LS_SPLASH);
        
    return list;
}
    
public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam){
            if (LS_SPLASH.Equals(logicSceneName)) {
            return "Splash";
    }
        return string.Empty;
}
    
public LogicScene newLogicScene(string logicSceneName){
switch(logicSceneName){
// A case label needs a compile-time constant, which LS_SPLASH is as a const.
case LS_SPLASH:
            return new net.telderix.gecaoshoulie.modules.common.CommonSplashLogicScene();
default:
break;
}

return null;
}
    
public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam){
LogicSceneShowResult r = null;
if (LS_SPLASH.Equals(logicSceneName)){
    // The shown scene is a new instance each time, separate from any instance newLogicScene
    // returns.
    LogicScene ls = new CommonSplashLogicScene();
    r = ls.showScene(showParam);
    // Only a non-null result with showResult true is recorded; a parameter of the wrong type makes
    // showScene return null, and nothing is changed.
    if (r != null && r.showResult) {
        this.showedSceneMap[logicSceneName] = ls;
        GecaoshoulieGameManager.Instance.currentLogicScene = ls;
        GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
    }
}
// Unknown names and null results both end here with showResult false.
if (r == null){
    r = new LogicSceneShowResult();
    r.showResult = false;
}

return r;
}
    
public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName){
            if (LS_SPLASH.Equals(logicSceneName)) {
            return new net.telderix.gecaoshoulie.modules.common.CommonSplashLogicSceneShowParam();
    }

    return null;
}

public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam){
net.telderix.common.LogicScene ls = null;
if(this.showedSceneMap.TryGetValue(logicSceneName, out ls)){
ls.onHideNotify();
this.showedSceneMap.Remove(logicSceneName);
}
}
}
}
