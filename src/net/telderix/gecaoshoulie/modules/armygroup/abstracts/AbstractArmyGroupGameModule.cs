/*
 * Module that owns the single army group logic scene, named ArmyGroupScene and loaded from the
 * Unity scene ArmyGroupScene_01. Callers can ask it for the supported names, a new scene instance,
 * a matching show parameter and the Unity scene name. showLogicScene builds a fresh scene and
 * shows it. On success it records the scene in showedSceneMap and makes it the game manager's
 * current scene, together with its parameter. onHiddenLogicScene later notifies that scene and
 * drops it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.model.proto;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.armygroup;

namespace net.telderix.gecaoshoulie.modules.armygroup.abstracts
{
    public class AbstractArmyGroupGameModule : GameModule
    {
        // [BL_AUTO_CSHARP_CODE_SECTION_AbstractArmyGroupGameModule]
protected Dictionary<string, net.telderix.common.LogicScene> showedSceneMap = new Dictionary<string, net.telderix.common.LogicScene>();
public const string LS_ARMYGROUPSCENE = "ArmyGroupScene"; // 戎狄界面

public AbstractArmyGroupGameModule(){

}

public virtual string getMoudleName(){
    return "ArmyGroupGameModule";
}
    
public HashSet<String> getSupportedLogicSceneList(){
    HashSet<String> list = new HashSet<String>();
            list.Add(LS_ARMYGROUPSCENE);
        
    return list;
}
    
public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam){
            if (LS_ARMYGROUPSCENE.Equals(logicSceneName)) {
            return "ArmyGroupScene_01";
    }
        return string.Empty;
}
    
/// <summary>
/// Returns a new instance on each call, separate from the one kept in showedSceneMap.
/// </summary>
public LogicScene newLogicScene(string logicSceneName){
switch(logicSceneName){
case LS_ARMYGROUPSCENE:
            return new ArmyGroupArmyGroupSceneLogicScene();
default:
break;
}

return null;
}
    
public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam){
LogicSceneShowResult r = null;
if (LS_ARMYGROUPSCENE.Equals(logicSceneName)){
    // A new scene object is made on every show; an existing map entry is overwritten only when
    // this show succeeds.
    LogicScene ls = new ArmyGroupArmyGroupSceneLogicScene();
    r = ls.showScene(showParam);
    if (r != null && r.showResult) {
        this.showedSceneMap[logicSceneName] = ls;
        // This is set right after showScene returns, before the manager's coroutine gets past its
        // first yield, so that coroutine's later lookups of currentLogicScene find this scene.
        GecaoshoulieGameManager.Instance.currentLogicScene = ls;
        GecaoshoulieGameManager.Instance.currentLogicSceneShowParam = showParam;
    }
}
// Covers unknown names and a null result from showScene; a returned result whose showResult is
// false is passed back unchanged.
if (r == null){
    r = new LogicSceneShowResult();
    r.showResult = false;
}

return r;
}
    
public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName){
            if (LS_ARMYGROUPSCENE.Equals(logicSceneName)) {
            return new ArmyGroupArmyGroupSceneLogicSceneShowParam();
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
