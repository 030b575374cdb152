/*
 * Abstract base for army group show parameters, adding only a protected constructor to
 * LogicSceneShowParam.
 */
using UnityEngine;

namespace net.telderix.gecaoshoulie.modules.armygroup.abstracts
{
    public abstract class AbstractArmyGroupArmyGroupSceneLogicSceneShowParam : net.telderix.common.LogicSceneShowParam
    {
        protected AbstractArmyGroupArmyGroupSceneLogicSceneShowParam()
        {
            
        }
    }
}
