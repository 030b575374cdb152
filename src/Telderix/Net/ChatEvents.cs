/*
 * Holds string names of chat events: a private message received, a message removed and a player
 * blocked. Each value equals its member name, spelling included (OnReciveMessage), so any code
 * that raises or listens for these events must use the constant or that exact text.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.chat;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.roll;
using net.telderix.gecaoshoulie.mgameproto.uichat;
using net.telderix.gecaoshoulie.mgameproto.shangcheng;
using net.telderix.gecaoshoulie.mgameproto.mechatype;
using net.telderix.gecaoshoulie.mgameproto.material;
using net.telderix.gecaoshoulie.mgameproto.team;
using net.telderix.gecaoshoulie.mgameproto.compact;

namespace Telderix.Net{
public static class ChatEvents{
	//收到私聊发出事件
	public const string OnReciveMessage = "OnReciveMessage";
	
	//删除聊天信息
	public const string OnRemoveMessage = "OnRemoveMessage";
	
	//账号被屏蔽
	public const string OnBlockPlayer = "OnBlockPlayer";
}
	
}
