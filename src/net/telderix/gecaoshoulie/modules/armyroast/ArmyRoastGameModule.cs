/*
 * Concrete army roast module; it inherits AbstractArmyRoastGameModule, which supports no logic
 * scenes.
 */
using UnityEngine;

using net.telderix.gecaoshoulie.modules.armyroast.abstracts;


namespace net.telderix.gecaoshoulie.modules.armyroast
{
    public class ArmyRoastGameModule : AbstractArmyRoastGameModule
    {
        public ArmyRoastGameModule():base()
        {

        }
    }
}
