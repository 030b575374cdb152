/*
 * Links eight pairs of request and response message types to their commands, so an RPC layer can
 * handle them. regProtoRpcCmdHelperMap puts this one instance into a shared dictionary under each
 * of the eight TProto_Cmd values. A caller can then find the helper for a command and ask it to
 * deserialize bytes or create an empty message of the matching type. getCmdFromRequest goes the
 * other way, from a message object to an integer code. The helper holds no state, and each method
 * repeats the same eight cases, so adding a message means editing each switch, the type checks and
 * the registration list together.
 */
using System;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.iap;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.iap
{
    /// <summary>
    /// Has no fields, so one instance can answer for every command it registers and can be shared
    /// freely.
    /// </summary>
    public class IAPProtoRpcCmdHelper : net.telderix.gecaoshoulie.mgameprotorpc.ProtoRpcCmdHelper
    {
        public IAPProtoRpcCmdHelper () {}
        /// <summary>
        /// Matches by runtime type with "is", testing in order and returning on the first hit. A
        /// request and its response give the same code, so an IAPreportPiaojuProtoBufResponse
        /// returns 30002, the same as its request. "is" is also true for subclasses, so an object
        /// derived from one of these types gets that type's code.
        /// </summary>
        public int getCmdFromRequest(object obj)
        {
            if(obj is IAPpreOrderProtoBufRequest || obj is IAPpreOrderProtoBufResponse)
                return 30001;
            if(obj is IAPreportPiaojuProtoBufRequest || obj is IAPreportPiaojuProtoBufResponse)
                return 30002;
            if(obj is IAPretryReportPiaojuProtoBufRequest || obj is IAPretryReportPiaojuProtoBufResponse)
                return 30003;
            if(obj is IAPGetFirstChargeInfoProtoBufRequest || obj is IAPGetFirstChargeInfoProtoBufResponse)
                return 30004;
            if(obj is IAPElnolinUsdkPreOrderAndroidProtoBufRequest || obj is IAPElnolinUsdkPreOrderAndroidProtoBufResponse)
                return 30005;
            if(obj is IAPElnolinUsdkReportOrderAndroidProtoBufRequest || obj is IAPElnolinUsdkReportOrderAndroidProtoBufResponse)
                return 30006;
            if(obj is IAPQuaveLorPreOrderProtoBufRequest || obj is IAPQuaveLorPreOrderProtoBufResponse)
                return 30007;
            if(obj is IAPQuaveLorReportOrderProtoBufRequest || obj is IAPQuaveLorReportOrderProtoBufResponse)
                return 30008;

            // Returned for any object that passes none of the checks above, including null,
            // because "is" is false for a null reference.
            return -2499;
        }
        /// <summary>
        /// Deserializes a request with protobuf-net. The command picks the concrete type, and the
        /// whole byte array is read through a fresh MemoryStream. The command must name a request
        /// type; passing bytes that hold a response may throw or produce a wrongly filled object.
        /// </summary>
        public ProtoBuf.IExtensible getProtoBufRequestFrom(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd,byte[] bytes)
        {
            try
            {
                // A command not among the eight reaches the default branch, breaks out, and ends
                // at the final null return without any logging.
                switch(cmd)
                {
                            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_PREORDER:
            return ProtoBuf.Serializer.Deserialize<IAPpreOrderProtoBufRequest>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_REPORTPIAOJU:
            return ProtoBuf.Serializer.Deserialize<IAPreportPiaojuProtoBufRequest>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_RETRYREPORTPIAOJU:
            return ProtoBuf.Serializer.Deserialize<IAPretryReportPiaojuProtoBufRequest>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_GETFIRSTCHARGEINFO:
            return ProtoBuf.Serializer.Deserialize<IAPGetFirstChargeInfoProtoBufRequest>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_TAIQIUSDKPREORDERANDROID:
            return ProtoBuf.Serializer.Deserialize<IAPElnolinUsdkPreOrderAndroidProtoBufRequest>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_TAIQIUSDKREPORTORDERANDROID:
            return ProtoBuf.Serializer.Deserialize<IAPElnolinUsdkReportOrderAndroidProtoBufRequest>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_QUAVELORPREORDER:
            return ProtoBuf.Serializer.Deserialize<IAPQuaveLorPreOrderProtoBufRequest>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_QUAVELORREPORTORDER:
            return ProtoBuf.Serializer.Deserialize<IAPQuaveLorReportOrderProtoBufRequest>(new System.IO.MemoryStream(bytes));

                    default:
                        break;
                }
            }
            catch(Exception e)
            {
                // Errors are logged through Unity and swallowed. Malformed bytes, or a null array
                // (the MemoryStream constructor throws ArgumentNullException), give the same null
                // result as an unknown command. Callers therefore cannot tell a decode failure
                // from an unsupported command by the return value alone.
                UnityEngine.Debug.LogException(e);
            }

            return null;
        }
        /// <summary>
        /// Mirrors getProtoBufRequestFrom case for case. The same command yields the Response
        /// counterpart, so IAP_PREORDER decodes into IAPpreOrderProtoBufResponse here and
        /// IAPpreOrderProtoBufRequest there.
        /// </summary>
        public ProtoBuf.IExtensible getProtoBufResponseFrom(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd,byte[] bytes)
        {
            try
            {
                switch(cmd)
                {
                            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_PREORDER:
            return ProtoBuf.Serializer.Deserialize<IAPpreOrderProtoBufResponse>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_REPORTPIAOJU:
            return ProtoBuf.Serializer.Deserialize<IAPreportPiaojuProtoBufResponse>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_RETRYREPORTPIAOJU:
            return ProtoBuf.Serializer.Deserialize<IAPretryReportPiaojuProtoBufResponse>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_GETFIRSTCHARGEINFO:
            return ProtoBuf.Serializer.Deserialize<IAPGetFirstChargeInfoProtoBufResponse>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_TAIQIUSDKPREORDERANDROID:
            return ProtoBuf.Serializer.Deserialize<IAPElnolinUsdkPreOrderAndroidProtoBufResponse>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_TAIQIUSDKREPORTORDERANDROID:
            return ProtoBuf.Serializer.Deserialize<IAPElnolinUsdkReportOrderAndroidProtoBufResponse>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_QUAVELORPREORDER:
            return ProtoBuf.Serializer.Deserialize<IAPQuaveLorPreOrderProtoBufResponse>(new System.IO.MemoryStream(bytes));
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_QUAVELORREPORTORDER:
            return ProtoBuf.Serializer.Deserialize<IAPQuaveLorReportOrderProtoBufResponse>(new System.IO.MemoryStream(bytes));

                    default:
                        break;
                }
            }
            catch(Exception e)
            {
                // Same rule as for requests: the exception is logged, not rethrown, and the method
                // falls through to return null.
                UnityEngine.Debug.LogException(e);
            }

            return null;
        }
        /// <summary>
        /// Returns a new, empty request for the caller to fill in before sending, so each call
        /// gives a separate object. It has no try block, since each branch only runs a
        /// parameterless constructor.
        /// </summary>
        public ProtoBuf.IExtensible newProtoBufRPCRequest(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd)
        {
            switch(cmd)
            {
                        case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_PREORDER:
            return new IAPpreOrderProtoBufRequest();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_REPORTPIAOJU:
            return new IAPreportPiaojuProtoBufRequest();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_RETRYREPORTPIAOJU:
            return new IAPretryReportPiaojuProtoBufRequest();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_GETFIRSTCHARGEINFO:
            return new IAPGetFirstChargeInfoProtoBufRequest();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_TAIQIUSDKPREORDERANDROID:
            return new IAPElnolinUsdkPreOrderAndroidProtoBufRequest();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_TAIQIUSDKREPORTORDERANDROID:
            return new IAPElnolinUsdkReportOrderAndroidProtoBufRequest();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_QUAVELORPREORDER:
            return new IAPQuaveLorPreOrderProtoBufRequest();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_QUAVELORREPORTORDER:
            return new IAPQuaveLorReportOrderProtoBufRequest();

                default:
                    break;
            }

            // Null means this helper does not handle the command, so callers must check for null
            // before using the result.
            return null;
        }
        /// <summary>
        /// Pairs with newProtoBufRPCRequest: for each of the eight commands it builds the matching
        /// empty response object, for example to receive decoded data.
        /// </summary>
        public ProtoBuf.IExtensible newProtoBufRPCResponse(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd)
        {
            switch(cmd)
            {
                        case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_PREORDER:
            return new IAPpreOrderProtoBufResponse();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_REPORTPIAOJU:
            return new IAPreportPiaojuProtoBufResponse();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_RETRYREPORTPIAOJU:
            return new IAPretryReportPiaojuProtoBufResponse();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_GETFIRSTCHARGEINFO:
            return new IAPGetFirstChargeInfoProtoBufResponse();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_TAIQIUSDKPREORDERANDROID:
            return new IAPElnolinUsdkPreOrderAndroidProtoBufResponse();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_TAIQIUSDKREPORTORDERANDROID:
            return new IAPElnolinUsdkReportOrderAndroidProtoBufResponse();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_QUAVELORPREORDER:
            return new IAPQuaveLorPreOrderProtoBufResponse();
            case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_QUAVELORREPORTORDER:
            return new IAPQuaveLorReportOrderProtoBufResponse();

                default:
                    break;
            }

            // Commands outside the eight listed cases get null here, the same as in the other
            // lookup methods.
            return null;
        }
        /// <summary>
        /// Registers this helper as the handler for all eight commands. A null map is skipped
        /// without error. Dictionary.Add throws ArgumentException if a command is already a key,
        /// for example when this runs twice on the same map. That exception is not caught here, and
        /// the commands added before the failing one stay in the map.
        /// </summary>
        public void regProtoRpcCmdHelperMap(System.Collections.Generic.Dictionary<net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd,net.telderix.gecaoshoulie.mgameprotorpc.ProtoRpcCmdHelper> map)
        {
            if(map != null)
            {
                        // Every entry stores the same instance, so lookups for different commands
                        // return one shared object whose switch statements then choose the type.
                        map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_PREORDER,this);
            map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_REPORTPIAOJU,this);
            map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_RETRYREPORTPIAOJU,this);
            map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_GETFIRSTCHARGEINFO,this);
            map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_TAIQIUSDKPREORDERANDROID,this);
            map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_TAIQIUSDKREPORTORDERANDROID,this);
            map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_QUAVELORPREORDER,this);
            map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.IAP_QUAVELORREPORTORDER,this);

            }

        }
    }
}
