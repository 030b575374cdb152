/*
 * Concrete show parameter for the army group scene; it carries no data, and its type alone is what
 * showScene checks.
 */
using UnityEngine;

using net.telderix.gecaoshoulie.modules.armygroup.abstracts;

namespace net.telderix.gecaoshoulie.modules.armygroup
{
    public class ArmyGroupArmyGroupSceneLogicSceneShowParam : AbstractArmyGroupArmyGroupSceneLogicSceneShowParam
    {
        public ArmyGroupArmyGroupSceneLogicSceneShowParam()
        {
            
        }
    }
}
