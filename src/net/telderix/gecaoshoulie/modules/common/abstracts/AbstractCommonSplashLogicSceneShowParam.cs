/*
 * Abstract base for splash show parameters, adding only a protected constructor to
 * LogicSceneShowParam.
 */
using UnityEngine;

namespace net.telderix.gecaoshoulie.modules.common.abstracts {
    public abstract class AbstractCommonSplashLogicSceneShowParam : net.telderix.common.LogicSceneShowParam
    {
        protected AbstractCommonSplashLogicSceneShowParam()
        {
            
        }
    }
}
