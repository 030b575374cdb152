/*
 * Plain data holder that groups a base ladder PK report with its fight number, map, fight type and
 * DPS info.
 */
namespace Telderix.UI
{
	using Telderix.Common;
	using net.telderix.gecaoshoulie.mgameproto.common;
	using net.telderix.gecaoshoulie.mgameproto.fvp;
	using net.telderix.gecaoshoulie.mgameproto.guardbase;
	using net.telderix.gecaoshoulie.mgameproto.pve;

	public class DefendBaseReport
	{
		public BaseLadderPKReport baseReport;
		public long pkFightNo;
		public int mapId;
		public FightType fightType;
		public PKFight4DpsInfo dpsInfo;
	}
}
