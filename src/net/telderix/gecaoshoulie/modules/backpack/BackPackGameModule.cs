/*
 * Concrete backpack module; it inherits AbstractBackPackGameModule, which handles no logic scenes.
 */
using UnityEngine;

using net.telderix.gecaoshoulie.modules.backpack.abstracts;

namespace net.telderix.gecaoshoulie.modules.backpack
{
    public class BackPackGameModule : AbstractBackPackGameModule
    {
        public BackPackGameModule():base()
        {

        }
    }
}
