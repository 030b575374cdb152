/*
 * Binds the six shop commands to their protobuf message classes: shop info, item purchase,
 * refresh, and the money shop's info, purchase and reward pickup. A single instance adds itself to
 * a shared command-to-helper dictionary. Whoever holds that dictionary then uses it to create
 * blank messages for a command, parse received bytes into the matching request or response class,
 * or recover the numeric command from a message object. Each command appears in every switch, in
 * the integer chain and in the registration, and these lists have to be kept in step when one
 * changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.gecaoshoulie.mgameprotorpc;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.shop;

namespace net.telderix.gecaoshoulie.mgameproto.shop
{
    public class ShopProtoRpcCmdHelper : ProtoRpcCmdHelper
    {
        /// <summary>
        /// The request and response classes of one operation return the same code; for example, a
        /// ShopbuyMoneyItemProtoBufRequest gives 80007. The codes skip 80002 and 80004, so no
        /// object here yields them, and null or any unlisted type gets -2499.
        /// </summary>
        public int getCmdFromRequest(object obj)
        {
            return obj is ShopgetShopInfoProtoBufRequest || obj is ShopgetShopInfoProtoBufResponse ? 80001 :
                obj is ShopbuyItemProtoBufRequest || obj is ShopbuyItemProtoBufResponse ? 80003 :
                obj is ShoprefreshShopProtoBufRequest || obj is ShoprefreshShopProtoBufResponse ? 80005 :
                obj is ShopgetMoneyShopInfoProtoBufRequest || obj is ShopgetMoneyShopInfoProtoBufResponse ? 80006 :
                obj is ShopbuyMoneyItemProtoBufRequest || obj is ShopbuyMoneyItemProtoBufResponse ? 80007 :
                obj is ShoppickUpBuyMoneyRewardProtoBufRequest || obj is ShoppickUpBuyMoneyRewardProtoBufResponse ? 80008 :
                -2499;
        }

        public ProtoBuf.IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
        {
            // Exceptions from stream creation or parsing, such as null bytes or malformed data,
            // are logged via UnityEngine.Debug.LogException and not rethrown, so the method
            // returns null instead.
            try
            {
                switch (cmd)
                {
                    case TProto_Cmd.SHOP_GETSHOPINFO:
                        return ProtoBuf.Serializer.Deserialize<ShopgetShopInfoProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.SHOP_BUYITEM:
                        return ProtoBuf.Serializer.Deserialize<ShopbuyItemProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.SHOP_REFRESHSHOP:
                        return ProtoBuf.Serializer.Deserialize<ShoprefreshShopProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.SHOP_GETMONEYSHOPINFO:
                        return ProtoBuf.Serializer.Deserialize<ShopgetMoneyShopInfoProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.SHOP_BUYMONEYITEM:
                        return ProtoBuf.Serializer.Deserialize<ShopbuyMoneyItemProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.SHOP_PICKUPBUYMONEYREWARD:
                        return ProtoBuf.Serializer.Deserialize<ShoppickUpBuyMoneyRewardProtoBufRequest>(new MemoryStream(bytes));
                    // Commands outside the six fall out of the switch and return null without any
                    // log entry.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
            }
            // The same null covers both an unsupported command and a failed parse, so callers
            // cannot tell the two apart from the result.
            return null;
        }

        /// <summary>
        /// Follows the same flow as getProtoBufRequestFrom, with the same catch-and-log handling,
        /// but targets the Response classes for bytes that arrive as replies.
        /// </summary>
        public ProtoBuf.IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
        {
            try
            {
                switch (cmd)
                {
                    case TProto_Cmd.SHOP_GETSHOPINFO:
                        return ProtoBuf.Serializer.Deserialize<ShopgetShopInfoProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.SHOP_BUYITEM:
                        return ProtoBuf.Serializer.Deserialize<ShopbuyItemProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.SHOP_REFRESHSHOP:
                        return ProtoBuf.Serializer.Deserialize<ShoprefreshShopProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.SHOP_GETMONEYSHOPINFO:
                        return ProtoBuf.Serializer.Deserialize<ShopgetMoneyShopInfoProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.SHOP_BUYMONEYITEM:
                        return ProtoBuf.Serializer.Deserialize<ShopbuyMoneyItemProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.SHOP_PICKUPBUYMONEYREWARD:
                        return ProtoBuf.Serializer.Deserialize<ShoppickUpBuyMoneyRewardProtoBufResponse>(new MemoryStream(bytes));
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
            }
            return null;
        }

        /// <summary>
        /// Builds an empty request of the class tied to the command, for the caller to populate
        /// before sending; nothing is parsed, so this path cannot throw from decoding.
        /// </summary>
        public ProtoBuf.IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
        {
            switch (cmd)
            {
                case TProto_Cmd.SHOP_GETSHOPINFO:
                    return new ShopgetShopInfoProtoBufRequest();
                case TProto_Cmd.SHOP_BUYITEM:
                    return new ShopbuyItemProtoBufRequest();
                case TProto_Cmd.SHOP_REFRESHSHOP:
                    return new ShoprefreshShopProtoBufRequest();
                case TProto_Cmd.SHOP_GETMONEYSHOPINFO:
                    return new ShopgetMoneyShopInfoProtoBufRequest();
                case TProto_Cmd.SHOP_BUYMONEYITEM:
                    return new ShopbuyMoneyItemProtoBufRequest();
                case TProto_Cmd.SHOP_PICKUPBUYMONEYREWARD:
                    return new ShoppickUpBuyMoneyRewardProtoBufRequest();
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Response counterpart of newProtoBufRPCRequest, producing a blank reply object; an
        /// unmatched command again yields null.
        /// </summary>
        public ProtoBuf.IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
        {
            switch (cmd)
            {
                case TProto_Cmd.SHOP_GETSHOPINFO:
                    return new ShopgetShopInfoProtoBufResponse();
                case TProto_Cmd.SHOP_BUYITEM:
                    return new ShopbuyItemProtoBufResponse();
                case TProto_Cmd.SHOP_REFRESHSHOP:
                    return new ShoprefreshShopProtoBufResponse();
                case TProto_Cmd.SHOP_GETMONEYSHOPINFO:
                    return new ShopgetMoneyShopInfoProtoBufResponse();
                case TProto_Cmd.SHOP_BUYMONEYITEM:
                    return new ShopbuyMoneyItemProtoBufResponse();
                case TProto_Cmd.SHOP_PICKUPBUYMONEYREWARD:
                    return new ShoppickUpBuyMoneyRewardProtoBufResponse();
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Points all six shop commands at this instance so that lookups by command reach this
        /// helper. Null is skipped silently. Add throws ArgumentException on an existing key and
        /// the exception is not caught. A second registration into the same map therefore fails at
        /// SHOP_GETSHOPINFO, and a clash on a later key leaves the earlier entries in place.
        /// </summary>
        public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
        {
            if (map == null)
            {
                return;
            }
            map.Add(TProto_Cmd.SHOP_GETSHOPINFO, this);
            map.Add(TProto_Cmd.SHOP_BUYITEM, this);
            map.Add(TProto_Cmd.SHOP_REFRESHSHOP, this);
            map.Add(TProto_Cmd.SHOP_GETMONEYSHOPINFO, this);
            map.Add(TProto_Cmd.SHOP_BUYMONEYITEM, this);
            map.Add(TProto_Cmd.SHOP_PICKUPBUYMONEYREWARD, this);
        }
    }
}
