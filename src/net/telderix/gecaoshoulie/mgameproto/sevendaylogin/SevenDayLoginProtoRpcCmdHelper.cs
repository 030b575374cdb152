/*
 * Routes the three seven-day-login commands to their protobuf message types. An instance registers
 * itself in a shared command-to-helper dictionary. A dispatcher holding that dictionary can then
 * ask it to build empty request or response messages, decode received bytes into them, or turn a
 * message object back into its numeric command. The TProto_Cmd switches, the integer chain and the
 * registration list the same three commands, so adding a command means editing all of them
 * together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.gecaoshoulie.mgameprotorpc;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.sevendaylogin;

namespace net.telderix.gecaoshoulie.mgameproto.sevendaylogin
{
    public class SevenDayLoginProtoRpcCmdHelper : ProtoRpcCmdHelper
    {
        /// <summary>
        /// Matches by runtime type, so a request and its response give the same number: a
        /// SevenDayLoginFetchUpRewardProtoBufResponse yields 3600002. Anything else, null included,
        /// falls through to -2499, because an is test is false for null.
        /// </summary>
        public int getCmdFromRequest(object obj)
        {
            return obj is SevenDayLoginPickUpRewardProtoBufRequest || obj is SevenDayLoginPickUpRewardProtoBufResponse ? 3600001 :
                obj is SevenDayLoginFetchUpRewardProtoBufRequest || obj is SevenDayLoginFetchUpRewardProtoBufResponse ? 3600002 :
                obj is SevenDayLoginGetSevenDayLoginInfoProtoBufRequest || obj is SevenDayLoginGetSevenDayLoginInfoProtoBufResponse ? 3600003 :
                -2499;
        }

        public ProtoBuf.IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
        {
            // Any exception from the stream or the deserializer is logged through Unity and
            // swallowed, so the caller sees null. Null bytes end up here too, since the
            // MemoryStream constructor throws ArgumentNullException for them.
            try
            {
                switch (cmd)
                {
                    case TProto_Cmd.SEVENDAYLOGIN_PICKUPREWARD:
                        return ProtoBuf.Serializer.Deserialize<SevenDayLoginPickUpRewardProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.SEVENDAYLOGIN_FETCHUPREWARD:
                        return ProtoBuf.Serializer.Deserialize<SevenDayLoginFetchUpRewardProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.SEVENDAYLOGIN_GETSEVENDAYLOGININFO:
                        return ProtoBuf.Serializer.Deserialize<SevenDayLoginGetSevenDayLoginInfoProtoBufRequest>(new MemoryStream(bytes));
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
            }
            // Reached both for commands outside this helper's three and after a logged failure, so
            // null alone does not tell the caller which one happened.
            return null;
        }

        /// <summary>
        /// Works like getProtoBufRequestFrom, with the same three commands, logging and null
        /// result, but decodes into the Response types for incoming replies.
        /// </summary>
        public ProtoBuf.IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
        {
            try
            {
                switch (cmd)
                {
                    case TProto_Cmd.SEVENDAYLOGIN_PICKUPREWARD:
                        return ProtoBuf.Serializer.Deserialize<SevenDayLoginPickUpRewardProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.SEVENDAYLOGIN_FETCHUPREWARD:
                        return ProtoBuf.Serializer.Deserialize<SevenDayLoginFetchUpRewardProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.SEVENDAYLOGIN_GETSEVENDAYLOGININFO:
                        return ProtoBuf.Serializer.Deserialize<SevenDayLoginGetSevenDayLoginInfoProtoBufResponse>(new MemoryStream(bytes));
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
        /// Gives a fresh, unpopulated request object for the caller to fill; no bytes are read, and
        /// an unknown command gets null with no log entry.
        /// </summary>
        public ProtoBuf.IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
        {
            switch (cmd)
            {
                case TProto_Cmd.SEVENDAYLOGIN_PICKUPREWARD:
                    return new SevenDayLoginPickUpRewardProtoBufRequest();
                case TProto_Cmd.SEVENDAYLOGIN_FETCHUPREWARD:
                    return new SevenDayLoginFetchUpRewardProtoBufRequest();
                case TProto_Cmd.SEVENDAYLOGIN_GETSEVENDAYLOGININFO:
                    return new SevenDayLoginGetSevenDayLoginInfoProtoBufRequest();
                default:
                    break;
            }
            return null;
        }

        public ProtoBuf.IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
        {
            switch (cmd)
            {
                case TProto_Cmd.SEVENDAYLOGIN_PICKUPREWARD:
                    return new SevenDayLoginPickUpRewardProtoBufResponse();
                case TProto_Cmd.SEVENDAYLOGIN_FETCHUPREWARD:
                    return new SevenDayLoginFetchUpRewardProtoBufResponse();
                case TProto_Cmd.SEVENDAYLOGIN_GETSEVENDAYLOGININFO:
                    return new SevenDayLoginGetSevenDayLoginInfoProtoBufResponse();
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Maps every command this helper serves to this same instance. A null map is ignored.
        /// Dictionary.Add throws ArgumentException if a command is already a key, so registering
        /// twice into one map, or a clash with another helper, stops partway with the earlier keys
        /// already added.
        /// </summary>
        public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
        {
            if (map == null)
            {
                return;
            }
            map.Add(TProto_Cmd.SEVENDAYLOGIN_PICKUPREWARD, this);
            map.Add(TProto_Cmd.SEVENDAYLOGIN_FETCHUPREWARD, this);
            map.Add(TProto_Cmd.SEVENDAYLOGIN_GETSEVENDAYLOGININFO, this);
        }
    }
}
