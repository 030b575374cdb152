/*
 * Concrete popular-promotion module; all of its behaviour comes from the abstract base class.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.popularpromotion.abstracts;

namespace net.telderix.gecaoshoulie.modules.popularpromotion
{
	public class PopularPromotionGameModule : AbstractPopularPromotionGameModule
	{
	}
}
