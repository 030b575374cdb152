/// <summary>
/// Adds a global fight parameter, fetched on each call, to the given level.
/// </summary>
public class LevelCalculator
{
	public LevelCalculator()
	{
	}

	public static long GetLevel(long level)
	{
		return level + (long)Telderix.Gecaoshoulie.TSkill_FightData.GetGlobalFightParam(Telderix.Gecaoshoulie.GlobalFightParam.zhihuiguandengjihanshupianyi);
	}
}
