/*
 * Concrete common module; the Splash scene handling is inherited from AbstractCommonGameModule.
 */
using UnityEngine;

using net.telderix.gecaoshoulie.modules.common.abstracts;

namespace net.telderix.gecaoshoulie.modules.common
{
    public class CommonGameModule : AbstractCommonGameModule
    {
        public CommonGameModule():base()
        {

        }
    }
}
