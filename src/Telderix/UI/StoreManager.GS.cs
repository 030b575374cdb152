/*
 * Defines store event names as string constants whose values equal their identifiers: shop info
 * received, and normal or VIP item bought.
 */
using UnityEngine;
using ProtoBuf;

using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.shop;

namespace Telderix.UI
{
	//商店事件
    public class StoreEvents
    {
        public const string OnShopInfoReceived = "OnShopInfoReceived";
        public const string OnNormalItemBought = "OnNormalItemBought";
        public const string OnVipItemBought = "OnVipItemBought"; 
    }
}
