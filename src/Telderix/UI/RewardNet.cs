using net.telderix.gecaoshoulie.mgameproto.adventure;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.fundfood;
using net.telderix.gecaoshoulie.mgameproto.fundpay;
using net.telderix.gecaoshoulie.mgameproto.sign;
using net.telderix.gecaoshoulie.mgameproto.sys;
using net.telderix.gecaoshoulie.mgameproto.streakvoucher;
using net.telderix.gecaoshoulie.mgameproto.energtube;
using net.telderix.gecaoshoulie.mgameproto.voucher;
using net.telderix.gecaoshoulie.mgameproto.achievement;
using net.telderix.gecaoshoulie.mgameproto.promotion;
using net.telderix.gecaoshoulie.mgameproto.currency;
using net.telderix.gecaoshoulie.mgameproto.game;
using net.telderix.gecaoshoulie.mgameproto.powerreward;
using net.telderix.gecaoshoulie.mgameproto.mecha;
using UnityEngine;
using GecaoUtil;
using btdf;
using btdf.router;
using ProtoBuf;

namespace Telderix.UI
{
	/// <summary>
	/// 领奖网络相关接口类
	/// </summary>
	public class RewardNet
	{
	}
}
