using UnityEngine;

namespace Telderix.NewPk.Core
{
	/// <summary>
	/// 受击表现类型
	/// </summary>
	public enum Shoujibiaoxianleixing {
		/// <summary>
		/// Values run from 0 to 6, and None is 7, so here a default of 0 is Beijifei, not None.
		/// </summary>
		Beijifei = 0, // 背击飞
		Zaicijifei = 1, // 再次击飞
		Beijidao = 2, // 背击倒
		Beijitui = 3, // 击退
		Qingshouji = 4, // 轻受击
		Zhongshouji = 5, // 重受击
		Tanqi = 6, // 弹起
		None = 7
	}
}
