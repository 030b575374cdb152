/*
 * Concrete ranking module; all of its behaviour comes from AbstractRankingGameModule.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.ranking.abstracts;

namespace net.telderix.gecaoshoulie.modules.ranking
{
	public class RankingGameModule : AbstractRankingGameModule
	{
	}
}
