using System;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.clientpbs2c;
using net.telderix.anim;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.clientpbs2s;

namespace Telderix.NewPk.Core {

	[Serializable]
	public class RoleCollectionStateMachine {

		[SerializeField]
		private RoleCollectionState preState;
		[SerializeField]
		private RoleCollectionState crtState;

		public RoleCollectionStateMachine () {
		}

		/// <summary>
		/// Changes the state.
		/// </summary>
		/// <param name="newState">New state.</param>
		public void ChangeState(RoleCollectionState newState) {
			if (this.crtState != newState) {
				this.preState = this.crtState;
				this.crtState = newState;
			}
		}
		/// <summary>
		/// 是否非活动状态--默认值
		/// </summary>
		/// <returns><c>true</c> if this instance is inactive; otherwise, <c>false</c>.</returns>
		public bool IsInactive() {
			return this.crtState == RoleCollectionState.Inactive;
		}
		/// <summary>
		/// 是否活动状态
		/// </summary>
		/// <returns><c>true</c> if this instance is actived; otherwise, <c>false</c>.</returns>
		public bool IsActived() {
			return this.crtState == RoleCollectionState.Actived;
		}
		/// <summary>
		/// 是否在死亡状态中
		/// </summary>
		/// <returns><c>true</c> if this instance is dead; otherwise, <c>false</c>.</returns>
		public bool IsDead() {
			return this.crtState == RoleCollectionState.Dead;
		}
		/// <summary>
		/// 是否失效状态
		/// </summary>
		/// <returns><c>true</c> if this instance is disabled; otherwise, <c>false</c>.</returns>
		public bool IsDisabled() {
			return this.crtState == RoleCollectionState.Disabled;
		}

		public override string ToString() {
			return "[" + preState + "," + crtState + "]";
		}

	}
}
