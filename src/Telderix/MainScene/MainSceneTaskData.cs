using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.maintask;

namespace Telderix.MainScene {

    /// <summary>
    /// The values rise in the order of the task lifecycle, from Inactive 0 to Rewarded 4.
    /// </summary>
    public enum MainSceneTaskState {
        Inactive = 0,
        CanReceive = 1,
        InProgress = 2,
        Completed = 3,
        Rewarded = 4,
    }

    /// <summary>
    /// 任务类型
    /// </summary>
    public enum MainSceneTaskType{	
			
			/// <summary>
			/// nothing
			/// </summary>
			None = 0,

			/// <summary>
			/// 对话
			/// </summary>
			Dialog = 1,

			/// <summary>
			/// 采集
			/// </summary>
			Collection = 2,

			/// <summary>
			/// 机甲
			/// </summary>
			Aerocraft = 3,

			/// <summary>
			/// 跳舞
			/// </summary>
			Dance = 4,

			/// <summary>
			/// 运送
			/// </summary>
			Escort = 5
	}


}
