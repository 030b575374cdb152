/*
 * Kinds of main-scene NPC, numbered 1 to 3; an uninitialised field holds 0, which names none of
 * them.
 */
using UnityEngine;
using Telderix.MainScene;
using Common.GameUItils;
using net.telderix.common.uihelpers;
using net.telderix.gecaoshoulie.mgameproto.uimaintask;
using net.telderix.gecaoshoulie.mgameproto.dynamicobject;
using net.telderix.gecaoshoulie.mgameproto.mechatype;

namespace Telderix.MainScene
{
	/// <summary>
	/// npc类型枚举
	/// </summary>
	public enum MainSceneNpcType
	{
		ResidentRole=1,//固定常驻的角色
		ToGenerateRole=2,//未生成角色
		PveRole=3,//pve角色
	}
}
