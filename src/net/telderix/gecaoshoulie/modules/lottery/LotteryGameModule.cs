/*
 * Concrete lottery module; all behaviour comes unchanged from AbstractLotteryGameModule.
 */
using net.telderix.gecaoshoulie.modules.lottery.abstracts;

namespace net.telderix.gecaoshoulie.modules.lottery
{
    public class LotteryGameModule : AbstractLotteryGameModule
	{
        public LotteryGameModule()
        {
        }
	}
}
