/*
 * Hero-specific subclass of AbstractSkillStateMachineAction that overrides only the walk-to-idle
 * and idle-to-walk gates; both still return true, so every transition the base allows stays
 * allowed.
 */
using UnityEngine;

namespace net.telderix.gecaoshoulie.skills{
	/// <summary>
	/// 该类主要是为了充当SkillStateMachineHelper类设计的英雄专用代理类
	/// </summary>
	public class HeroSkillStateMachineAction : AbstractSkillStateMachineAction{

		public HeroSkillStateMachineAction() : base()
		{
		}

		
		/// <summary>
		/// 走路到Idle动画之间的过度是强制使用，手指离开屏幕后就，立即切换到Idle状态
		/// </summary>
		public override bool needForwardWalk2IdleState(){
			return true;
		}

		/// <summary>
		/// IDLE动画是立刻进入并停靠的，手指一旦收到滑屏操作，就立即切换到walk状态
		/// </summary>
		public override bool needForwardIdle2WalkState(){
			return true;
		}
	}
}
