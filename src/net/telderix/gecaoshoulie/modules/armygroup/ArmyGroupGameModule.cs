/*
 * Concrete army group module; all of its scene handling comes from AbstractArmyGroupGameModule.
 */
using UnityEngine;

using net.telderix.gecaoshoulie.modules.armygroup.abstracts;
using net.telderix.common;


namespace net.telderix.gecaoshoulie.modules.armygroup
{
    public class ArmyGroupGameModule : AbstractArmyGroupGameModule
    {
        public ArmyGroupGameModule():base()
        {

        }
    }
}
