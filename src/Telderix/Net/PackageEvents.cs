/*
 * Holds string names for package events, one per const, and each value matches its member name
 * except OnAnyBuySuccess. That one holds "OnConversionSuccess", the same text as
 * OnConversionSuccess. Because the two constants compare equal, nothing that matches on the string
 * can tell them apart.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.package;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.roll;
using net.telderix.gecaoshoulie.mgameproto.uichat;
using net.telderix.gecaoshoulie.mgameproto.shangcheng;
using net.telderix.gecaoshoulie.mgameproto.mechatype;
using net.telderix.gecaoshoulie.mgameproto.material;

namespace Telderix.Net {
public static class PackageEvents
{
	//收到数据
	public const string OnReciveDataResponse = "OnReciveDataResponse";

	//修改属性值
	public const string OnModifyPorp = "OnModifyPorp";

	//置换成功
	public const string OnConversionSuccess = "OnConversionSuccess";

	//使用道具购买成功
	public const string OnAnyBuySuccess = "OnConversionSuccess";
	
	//消息到分解界面,目前数据有限是固定消息，
	public const string OnDecomposeResult = "OnDecomposeResult";
}
}
