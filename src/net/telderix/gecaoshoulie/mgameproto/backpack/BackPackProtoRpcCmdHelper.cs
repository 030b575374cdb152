/*
 * Maps the eight backpack commands to their protobuf message types for the RPC layer.
 * regProtoRpcCmdHelperMap places this one instance in a shared command table under each of the
 * eight TProto_Cmd values. The layer can then find the helper by command and ask it either to
 * decode incoming bytes or to create an empty message. getCmdFromRequest works in the other
 * direction, turning a request or response object into its numeric command code. The four
 * switch-based methods and the registration list must cover the same commands, or a registered
 * command would come back as null.
 */
namespace net.telderix.gecaoshoulie.mgameproto.backpack {
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using net.telderix.gecaoshoulie.mgameproto;
    using net.telderix.gecaoshoulie.mgameprotorpc;
    using ProtoBuf;
    using System.IO;
    
    /// <summary>
    /// The class holds no state, so a single instance can serve every command it registers and can
    /// be reused across calls.
    /// </summary>
    public class BackPackProtoRpcCmdHelper : ProtoRpcCmdHelper {
        public BackPackProtoRpcCmdHelper() {
        }
        
        /// <summary>
        /// Tests the object against each request/response pair in turn and returns the code for the
        /// first match, so a request and its response share one code. For example, a
        /// BackPackBuyItemProtoBufResponse gives 140007. Any other object falls through to -2499,
        /// and so does null, because every is test is false for null.
        /// </summary>
        public int getCmdFromRequest(object obj) {
            if (((obj is BackPackGetBackPackListProtoBufRequest) 
                        || (obj is BackPackGetBackPackListProtoBufResponse))) {
                // The codes run from 140001 to 140008 in the same order as the cases in the switch
                // methods below.
                return 140001;
            }
            if (((obj is BackPackSaleItemProtoBufRequest) 
                        || (obj is BackPackSaleItemProtoBufResponse))) {
                return 140002;
            }
            if (((obj is BackPackUseItemProtoBufRequest) 
                        || (obj is BackPackUseItemProtoBufResponse))) {
                return 140003;
            }
            if (((obj is BackPackConvertItemProtoBufRequest) 
                        || (obj is BackPackConvertItemProtoBufResponse))) {
                return 140004;
            }
            if (((obj is BackPackDecomposeProtoBufRequest) 
                        || (obj is BackPackDecomposeProtoBufResponse))) {
                return 140005;
            }
            if (((obj is BackPackComposeProtoBufRequest) 
                        || (obj is BackPackComposeProtoBufResponse))) {
                return 140006;
            }
            if (((obj is BackPackBuyItemProtoBufRequest) 
                        || (obj is BackPackBuyItemProtoBufResponse))) {
                return 140007;
            }
            if (((obj is BackPackMergeItemProtoBufRequest) 
                        || (obj is BackPackMergeItemProtoBufResponse))) {
                return 140008;
            }
            return -2499;
        }
        
        /// <summary>
        /// Chooses the request type from cmd and decodes the whole byte array into a new instance
        /// of that type. Decode errors are caught, logged through Unity's Debug.LogException and
        /// turned into null. A null array is handled the same way, because MemoryStream throws on
        /// null. Callers must therefore check the result for null rather than expect an exception.
        /// </summary>
        public ProtoBuf.IExtensible getProtoBufRequestFrom(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd, byte[] bytes) {
            try {
                // A command outside these cases matches nothing and reaches the final return null
                // without anything being logged.
                switch (cmd) {
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_GETBACKPACKLIST:
                        // The bytes must have been written from the matching request type.
                        // protobuf reads fields only by number, so bytes from another type can
                        // decode into wrong values instead of failing.
                        return ProtoBuf.Serializer.Deserialize<BackPackGetBackPackListProtoBufRequest>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_SALEITEM:
                        return ProtoBuf.Serializer.Deserialize<BackPackSaleItemProtoBufRequest>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_USEITEM:
                        return ProtoBuf.Serializer.Deserialize<BackPackUseItemProtoBufRequest>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_CONVERTITEM:
                        return ProtoBuf.Serializer.Deserialize<BackPackConvertItemProtoBufRequest>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_DECOMPOSE:
                        return ProtoBuf.Serializer.Deserialize<BackPackDecomposeProtoBufRequest>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_COMPOSE:
                        return ProtoBuf.Serializer.Deserialize<BackPackComposeProtoBufRequest>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_BUYITEM:
                        return ProtoBuf.Serializer.Deserialize<BackPackBuyItemProtoBufRequest>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_MERGEITEM:
                        return ProtoBuf.Serializer.Deserialize<BackPackMergeItemProtoBufRequest>(new MemoryStream(bytes));
                } // end switch
            } catch (Exception ex) {
                Debug.LogException(ex);
            } // end catch
            return null;
        }
        
        /// <summary>
        /// Mirrors getProtoBufRequestFrom for replies, with the same command switch and the same
        /// catch, log and return-null handling. Each case decodes into the response type instead,
        /// so calling the wrong method for a direction yields the other kind of message.
        /// </summary>
        public ProtoBuf.IExtensible getProtoBufResponseFrom(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd, byte[] bytes) {
            try {
                switch (cmd) {
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_GETBACKPACKLIST:
                        return ProtoBuf.Serializer.Deserialize<BackPackGetBackPackListProtoBufResponse>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_SALEITEM:
                        return ProtoBuf.Serializer.Deserialize<BackPackSaleItemProtoBufResponse>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_USEITEM:
                        return ProtoBuf.Serializer.Deserialize<BackPackUseItemProtoBufResponse>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_CONVERTITEM:
                        return ProtoBuf.Serializer.Deserialize<BackPackConvertItemProtoBufResponse>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_DECOMPOSE:
                        return ProtoBuf.Serializer.Deserialize<BackPackDecomposeProtoBufResponse>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_COMPOSE:
                        return ProtoBuf.Serializer.Deserialize<BackPackComposeProtoBufResponse>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_BUYITEM:
                        return ProtoBuf.Serializer.Deserialize<BackPackBuyItemProtoBufResponse>(new MemoryStream(bytes));
                    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_MERGEITEM:
                        return ProtoBuf.Serializer.Deserialize<BackPackMergeItemProtoBufResponse>(new MemoryStream(bytes));
                } // end switch
            } catch (Exception ex) {
                Debug.LogException(ex);
            } // end catch
            return null;
        }
        
        /// <summary>
        /// Returns a new request of the type paired with cmd, with every field at its default,
        /// ready for the caller to fill before sending. A command not handled here gives null.
        /// </summary>
        public ProtoBuf.IExtensible newProtoBufRPCRequest(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd) {
            switch (cmd) {
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_GETBACKPACKLIST:
                    return new BackPackGetBackPackListProtoBufRequest();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_SALEITEM:
                    return new BackPackSaleItemProtoBufRequest();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_USEITEM:
                    return new BackPackUseItemProtoBufRequest();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_CONVERTITEM:
                    return new BackPackConvertItemProtoBufRequest();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_DECOMPOSE:
                    return new BackPackDecomposeProtoBufRequest();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_COMPOSE:
                    return new BackPackComposeProtoBufRequest();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_BUYITEM:
                    return new BackPackBuyItemProtoBufRequest();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_MERGEITEM:
                    return new BackPackMergeItemProtoBufRequest();
            } // end switch
            return null;
        }
        
        /// <summary>
        /// Returns a new response for cmd in the same way, or null for any command outside the
        /// eight backpack ones.
        /// </summary>
        public ProtoBuf.IExtensible newProtoBufRPCResponse(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd) {
            switch (cmd) {
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_GETBACKPACKLIST:
                    return new BackPackGetBackPackListProtoBufResponse();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_SALEITEM:
                    return new BackPackSaleItemProtoBufResponse();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_USEITEM:
                    return new BackPackUseItemProtoBufResponse();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_CONVERTITEM:
                    return new BackPackConvertItemProtoBufResponse();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_DECOMPOSE:
                    return new BackPackDecomposeProtoBufResponse();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_COMPOSE:
                    return new BackPackComposeProtoBufResponse();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_BUYITEM:
                    return new BackPackBuyItemProtoBufResponse();
                case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_MERGEITEM:
                    return new BackPackMergeItemProtoBufResponse();
            } // end switch
            return null;
        }
        
        /// <summary>
        /// Registers this helper under each of the eight backpack commands and ignores a null map.
        /// Dictionary.Add throws ArgumentException on a key that is already present. Registering
        /// twice into the same map, or after another helper has claimed one of these commands,
        /// therefore stops at the first duplicate, and the keys added before it stay in the map.
        /// </summary>
        public void regProtoRpcCmdHelperMap(Dictionary<net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd, net.telderix.gecaoshoulie.mgameprotorpc.ProtoRpcCmdHelper> map) {
            if ((map != null)) {
                map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_GETBACKPACKLIST, this);
                map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_SALEITEM, this);
                map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_USEITEM, this);
                map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_CONVERTITEM, this);
                map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_DECOMPOSE, this);
                map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_COMPOSE, this);
                map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_BUYITEM, this);
                map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.BACKPACK_MERGEITEM, this);
            } // end if
        }
    }
}
