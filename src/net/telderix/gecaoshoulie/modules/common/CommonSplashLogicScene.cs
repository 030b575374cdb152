/*
 * Concrete splash logic scene; showing it only logs and reports success, and it never sets the
 * readiness flags from its base.
 */
using UnityEngine;

using net.telderix.common;
using net.telderix.gecaoshoulie.modules.common.abstracts;

namespace net.telderix.gecaoshoulie.modules.common {
    public class CommonSplashLogicScene : AbstractCommonSplashLogicScene
    {

        public CommonSplashLogicScene():base()
        {
            
        }

        /// <summary>
        /// Checks BLDebug.isLogEnabled before building the log string.
        /// </summary>
        public void loadUnityRes()
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".loadUnityRes");
            }
        }

        public override LogicSceneShowResult showSceneInternal(CommonSplashLogicSceneShowParam showParam)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".showSceneInternal|" + showParam);
            }
            
            // Success is returned without other work, so showLogicScene records this scene as
            // current.
            return new LogicSceneShowResult() { showResult = true };
        }
    }

}
