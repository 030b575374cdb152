/*
 * Concrete VIP main scene that reports every typed show request as successful and logs its calls
 * when logging is enabled.
 */
using UnityEngine;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.vip.abstracts;

namespace net.telderix.gecaoshoulie.modules.vip
{
    ///
    ///该类为名称为<see cref="VIPVipMainLogicScene"/>逻辑场景的
    ///外部类，可以被所有需要引用该逻辑场景的类引用；由自动生成工具生成
    ///

    public class VIPVipMainLogicScene : AbstractVIPVipMainLogicScene
    {
        
        /// <summary>
        /// Declared with new, this hides the base method, so a call made through an
        /// AbstractVIPVipMainLogicScene reference still runs the base version.
        /// </summary>
        public new void loadUnityRes() 
        {
        	if (BLDebug.isLogEnabled) BLDebug.Log(this + ".loadUnityRes");
        }
        
        /// <summary>
        /// Reached from showScene only after the parameter passed the type check, and it returns
        /// success for any such parameter.
        /// </summary>
        public override LogicSceneShowResult showSceneInternal(VIPVipMainLogicSceneShowParam showParam) 
        {
            if (BLDebug.isLogEnabled) BLDebug.Log(this + ".showSceneInternal|" + showParam);
            return new LogicSceneShowResult() {showResult = true};
        }
    }
}
