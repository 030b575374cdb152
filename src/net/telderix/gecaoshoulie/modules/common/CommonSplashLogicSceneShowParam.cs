/*
 * Concrete splash show parameter with no fields; its type is what
 * AbstractCommonSplashLogicScene.showScene checks.
 */
using UnityEngine;

using net.telderix.gecaoshoulie.modules.common.abstracts;

namespace net.telderix.gecaoshoulie.modules.common {
    public class CommonSplashLogicSceneShowParam: AbstractCommonSplashLogicSceneShowParam
    {
        public CommonSplashLogicSceneShowParam()
        {
            
        }
    }
}
