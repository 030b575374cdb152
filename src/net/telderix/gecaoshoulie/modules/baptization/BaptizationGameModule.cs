/*
 * Concrete baptization module; all behaviour is inherited from AbstractBaptizationGameModule,
 * which registers no scenes.
 */
using UnityEngine;

using net.telderix.gecaoshoulie.modules.baptization.abstracts;

namespace net.telderix.gecaoshoulie.modules.baptization
{
    public class BaptizationGameModule : AbstractBaptizationGameModule
    {
        public BaptizationGameModule():base()
        {

        }
    }
}
