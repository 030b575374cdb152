/*
 * Concrete mine module; everything comes from AbstractMineGameModule.
 */
namespace net.telderix.gecaoshoulie.modules.mine
{
    using net.telderix.gecaoshoulie.modules.mine.abstracts;

    public class MineGameModule : AbstractMineGameModule
    {
    }
}
