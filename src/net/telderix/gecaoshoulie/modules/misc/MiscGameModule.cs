/*
 * Concrete misc module; everything comes from AbstractMiscGameModule.
 */
namespace net.telderix.gecaoshoulie.modules.misc
{
    using net.telderix.gecaoshoulie.modules.misc.abstracts;

    public class MiscGameModule : AbstractMiscGameModule
    {
    }
}
