/*
 * Concrete ranking-season module; all of its behaviour comes from AbstractRankingSeasonGameModule.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.rankingseason.abstracts;

namespace net.telderix.gecaoshoulie.modules.rankingseason
{
	public class RankingSeasonGameModule : AbstractRankingSeasonGameModule
	{
	}
}
