/*
 * Arena reward kinds, by ranking or by points, and reward states.
 */
using UnityEngine;
using DreamTeam.MVC;
using net.telderix.gecaoshoulie.mgameproto.shangcheng;
using net.telderix.gecaoshoulie.mgameproto.material;
using net.telderix.common.redis.cluster;
using net.telderix.gecaoshoulie.mgameproto.mechatype;

namespace Telderix.UI
{
	/// <summary>
	/// 奖励类型
	/// </summary>
	public enum ArenaRewardType
	{
		Ranking,
		Point,
	}
	/// <summary>
	/// 奖励状态
	/// </summary>
	public enum ArenaRewardState
	{
		/// <summary>
		/// Get is 1 and Reached is 2, so numeric order puts Get before Reached.
		/// </summary>
		Unreached = 0,
		Get,
		Reached
	}
}
