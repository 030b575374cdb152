namespace Telderix.DataCenter
{
	/// <summary>
	/// PVE chapter difficulty, as the chapterType of chapters and map levels carries it: 0 normal
	/// (pve_pu_tong), 1 elite (pve_jing_ying), 2 hard.
	/// </summary>
	public enum PVETYPE
	{
		NORMAL = 0,
		ELITE = 1,
		HARD = 2,
	}
}
