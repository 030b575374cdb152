namespace Telderix.Net
{
	/// <summary>
	/// 角色事件
	/// </summary>
	public class MechaEvents 
	{
        /// <summary>
        /// 战力提升界面同步通信
        /// </summary>
        public const string OnBattleLvUpResponse = "OnCommanderLvUpResponse";

		/// <summary>
		/// Event name for changes to the total fight value.
		/// </summary>
		public const string OnTotalFightValueChanged = "OnTotalFightValueChanged";

		/// <summary>
		/// 角色上阵或下阵通知
		/// </summary>
		public const string OnChangeMechaTeam = "OnChangeMechaTeam";

		/// <summary>
		/// 角色升级
		/// </summary>
		public const string OnPlayerLevelUp = "OnPlayerLevelUp";

		/// <summary>
		/// 主场景展示机甲改变
		/// </summary>
		public const string OnDisplayMechaChanged = "OnDisplayMechaChanged";
	}
}
