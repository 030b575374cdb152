/*
 * Module shell for the backpack that declares no logic scenes. Queries return an empty set, an
 * empty string or null, and any call to showLogicScene returns a result with showResult false.
 * Hiding notifies and removes a scene only if showedSceneMap holds one under that name, and
 * nothing here ever stores one.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.model.proto;
using net.telderix.gecaoshoulie.model.dbbeans;
using net.telderix.common;

namespace net.telderix.gecaoshoulie.modules.backpack.abstracts {
	public class AbstractBackPackGameModule : GameModule {
	    // [BL_AUTO_CSHARP_CODE_SECTION_AbstractBackPackGameModule]
protected Dictionary<string, net.telderix.common.LogicScene> showedSceneMap = new Dictionary<string, net.telderix.common.LogicScene>();

public AbstractBackPackGameModule(){

}

public virtual string getMoudleName(){
    return "BackPackGameModule";
}
    
public HashSet<String> getSupportedLogicSceneList(){
    HashSet<String> list = new HashSet<String>();
        
    return list;
}
    
public virtual string getUnityScenebyLogicSceneName(string logicSceneName, LogicSceneShowParam showParam){

        return string.Empty;
}
    
public LogicScene newLogicScene(string logicSceneName){
switch(logicSceneName){
default:
break;
}

return null;
}
    
public virtual LogicSceneShowResult showLogicScene(string logicSceneName, LogicSceneShowParam showParam){
// r is never assigned before the check, so the result is always showResult false.
LogicSceneShowResult r = null;

if (r == null){
    r = new LogicSceneShowResult();
    r.showResult = false;
}

return r;
}
    
public LogicSceneShowParam newLogicSceneShowParam(string logicSceneName){

    return null;
}

public void onHiddenLogicScene(string logicSceneName, LogicSceneShowParam showParam){
net.telderix.common.LogicScene ls = null;
// Missing names are skipped; a recorded scene gets onHideNotify before its entry is removed.
if(this.showedSceneMap.TryGetValue(logicSceneName, out ls)){
ls.onHideNotify();
this.showedSceneMap.Remove(logicSceneName);
}
}
}
}
