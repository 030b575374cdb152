/*
 * Maps nine lottery and forge commands to their protobuf request and response message types, in
 * both directions. regProtoRpcCmdHelperMap places this one instance in a map keyed by TProto_Cmd,
 * once for each command. A lookup by any of those commands therefore reaches this helper. Its
 * methods can then build an empty message, or turn received bytes into a typed request or
 * response. getCmdFromRequest goes the other way, from a message object to a numeric command code.
 * The helper keeps no fields, so a single instance serves every command it registers.
 */
namespace net.telderix.gecaoshoulie.mgameproto.lottery
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameprotorpc;

    /// <summary>
    /// The same nine TProto_Cmd values appear in every switch below and in the registration list,
    /// and each has its own code in getCmdFromRequest. A command added in one place but not the
    /// others is either never looked up here, or is looked up and then gets null back.
    /// </summary>
    public class LotteryProtoRpcCmdHelper : ProtoRpcCmdHelper
    {
        public LotteryProtoRpcCmdHelper()
        {
        }

        /// <summary>
        /// Request and response types are tested together, so a request and its reply share one
        /// code. For example, a LotteryVIPLotteryProtoBufResponse fails the first two tests, passes
        /// the third and yields 190003. Any other object, including null (for which every `is` test
        /// is false), falls through to -2499.
        /// </summary>
        public int getCmdFromRequest(object obj)
        {
            if ((obj is LotteryJuniorLotteryProtoBufRequest) || (obj is LotteryJuniorLotteryProtoBufResponse))
                return 190001;
            if ((obj is LotterySeniorLotteryProtoBufRequest) || (obj is LotterySeniorLotteryProtoBufResponse))
                return 190002;
            if ((obj is LotteryVIPLotteryProtoBufRequest) || (obj is LotteryVIPLotteryProtoBufResponse))
                return 190003;
            if ((obj is LotteryJuniorLotteryOfTenProtoBufRequest) || (obj is LotteryJuniorLotteryOfTenProtoBufResponse))
                return 190004;
            if ((obj is LotterySeniorLotteryOfTenProtoBufRequest) || (obj is LotterySeniorLotteryOfTenProtoBufResponse))
                return 190005;
            if ((obj is LotteryCommonForgeProtoBufRequest) || (obj is LotteryCommonForgeProtoBufResponse))
                return 190006;
            if ((obj is LotteryEliteForgeProtoBufRequest) || (obj is LotteryEliteForgeProtoBufResponse))
                return 190007;
            if ((obj is LotteryLegendForgeProtoBufRequest) || (obj is LotteryLegendForgeProtoBufResponse))
                return 190008;
            if ((obj is LotteryGetLotteryListProtoBufRequest) || (obj is LotteryGetLotteryListProtoBufResponse))
                return 190009;
            return -2499;
        }

        /// <summary>
        /// Chooses the request type from cmd and reads the whole byte array with protobuf-net.
        /// Malformed bytes or a null array make MemoryStream or the deserializer throw. The catch
        /// logs that exception to the Unity console and the method returns null, so callers see
        /// null rather than an exception.
        /// </summary>
        public ProtoBuf.IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
        {
            try
            {
                // A cmd that matches none of the nine cases leaves the switch without returning
                // and reaches the null return at the end.
                switch (cmd)
                {
                    case TProto_Cmd.LOTTERY_JUNIORLOTTERY:
                        return ProtoBuf.Serializer.Deserialize<LotteryJuniorLotteryProtoBufRequest>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_SENIORLOTTERY:
                        return ProtoBuf.Serializer.Deserialize<LotterySeniorLotteryProtoBufRequest>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_VIPLOTTERY:
                        return ProtoBuf.Serializer.Deserialize<LotteryVIPLotteryProtoBufRequest>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_JUNIORLOTTERYOFTEN:
                        return ProtoBuf.Serializer.Deserialize<LotteryJuniorLotteryOfTenProtoBufRequest>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_SENIORLOTTERYOFTEN:
                        return ProtoBuf.Serializer.Deserialize<LotterySeniorLotteryOfTenProtoBufRequest>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_COMMONFORGE:
                        return ProtoBuf.Serializer.Deserialize<LotteryCommonForgeProtoBufRequest>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_ELITEFORGE:
                        return ProtoBuf.Serializer.Deserialize<LotteryEliteForgeProtoBufRequest>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_LEGENDFORGE:
                        return ProtoBuf.Serializer.Deserialize<LotteryLegendForgeProtoBufRequest>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_GETLOTTERYLIST:
                        return ProtoBuf.Serializer.Deserialize<LotteryGetLotteryListProtoBufRequest>(new MemoryStream(bytes));
                }
            }
            catch (Exception exception)
            {
                // Only the exception is logged, without cmd or the byte count, and it is not
                // rethrown.
                UnityEngine.Debug.LogException(exception);
            }
            return null;
        }

        /// <summary>
        /// Works the same way as getProtoBufRequestFrom, using the response type paired with each
        /// command. It follows the same rules: null on a parse failure or a null array, after
        /// logging, and null for an unknown command.
        /// </summary>
        public ProtoBuf.IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
        {
            try
            {
                switch (cmd)
                {
                    case TProto_Cmd.LOTTERY_JUNIORLOTTERY:
                        return ProtoBuf.Serializer.Deserialize<LotteryJuniorLotteryProtoBufResponse>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_SENIORLOTTERY:
                        return ProtoBuf.Serializer.Deserialize<LotterySeniorLotteryProtoBufResponse>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_VIPLOTTERY:
                        return ProtoBuf.Serializer.Deserialize<LotteryVIPLotteryProtoBufResponse>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_JUNIORLOTTERYOFTEN:
                        return ProtoBuf.Serializer.Deserialize<LotteryJuniorLotteryOfTenProtoBufResponse>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_SENIORLOTTERYOFTEN:
                        return ProtoBuf.Serializer.Deserialize<LotterySeniorLotteryOfTenProtoBufResponse>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_COMMONFORGE:
                        return ProtoBuf.Serializer.Deserialize<LotteryCommonForgeProtoBufResponse>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_ELITEFORGE:
                        return ProtoBuf.Serializer.Deserialize<LotteryEliteForgeProtoBufResponse>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_LEGENDFORGE:
                        return ProtoBuf.Serializer.Deserialize<LotteryLegendForgeProtoBufResponse>(new MemoryStream(bytes));

                    case TProto_Cmd.LOTTERY_GETLOTTERYLIST:
                        return ProtoBuf.Serializer.Deserialize<LotteryGetLotteryListProtoBufResponse>(new MemoryStream(bytes));
                }
            }
            catch (Exception exception)
            {
                UnityEngine.Debug.LogException(exception);
            }
            return null;
        }

        /// <summary>
        /// Returns a new, unfilled request message of the type paired with cmd, for the caller to
        /// fill in. There is no try block here, and an unknown cmd simply gives null.
        /// </summary>
        public ProtoBuf.IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
        {
            switch (cmd)
            {
                case TProto_Cmd.LOTTERY_JUNIORLOTTERY:
                    return new LotteryJuniorLotteryProtoBufRequest();

                case TProto_Cmd.LOTTERY_SENIORLOTTERY:
                    return new LotterySeniorLotteryProtoBufRequest();

                case TProto_Cmd.LOTTERY_VIPLOTTERY:
                    return new LotteryVIPLotteryProtoBufRequest();

                case TProto_Cmd.LOTTERY_JUNIORLOTTERYOFTEN:
                    return new LotteryJuniorLotteryOfTenProtoBufRequest();

                case TProto_Cmd.LOTTERY_SENIORLOTTERYOFTEN:
                    return new LotterySeniorLotteryOfTenProtoBufRequest();

                case TProto_Cmd.LOTTERY_COMMONFORGE:
                    return new LotteryCommonForgeProtoBufRequest();

                case TProto_Cmd.LOTTERY_ELITEFORGE:
                    return new LotteryEliteForgeProtoBufRequest();

                case TProto_Cmd.LOTTERY_LEGENDFORGE:
                    return new LotteryLegendForgeProtoBufRequest();

                case TProto_Cmd.LOTTERY_GETLOTTERYLIST:
                    return new LotteryGetLotteryListProtoBufRequest();
            }
            return null;
        }

        /// <summary>
        /// Response counterpart of newProtoBufRPCRequest: a fresh, empty message for each of the
        /// nine commands, or null for any other.
        /// </summary>
        public ProtoBuf.IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
        {
            switch (cmd)
            {
                case TProto_Cmd.LOTTERY_JUNIORLOTTERY:
                    return new LotteryJuniorLotteryProtoBufResponse();

                case TProto_Cmd.LOTTERY_SENIORLOTTERY:
                    return new LotterySeniorLotteryProtoBufResponse();

                case TProto_Cmd.LOTTERY_VIPLOTTERY:
                    return new LotteryVIPLotteryProtoBufResponse();

                case TProto_Cmd.LOTTERY_JUNIORLOTTERYOFTEN:
                    return new LotteryJuniorLotteryOfTenProtoBufResponse();

                case TProto_Cmd.LOTTERY_SENIORLOTTERYOFTEN:
                    return new LotterySeniorLotteryOfTenProtoBufResponse();

                case TProto_Cmd.LOTTERY_COMMONFORGE:
                    return new LotteryCommonForgeProtoBufResponse();

                case TProto_Cmd.LOTTERY_ELITEFORGE:
                    return new LotteryEliteForgeProtoBufResponse();

                case TProto_Cmd.LOTTERY_LEGENDFORGE:
                    return new LotteryLegendForgeProtoBufResponse();

                case TProto_Cmd.LOTTERY_GETLOTTERYLIST:
                    return new LotteryGetLotteryListProtoBufResponse();
            }
            return null;
        }

        /// <summary>
        /// Registers this instance as the handler for each of the nine commands. A null map is
        /// skipped without any error. Dictionary.Add throws ArgumentException when a key is already
        /// present. Calling this twice on one map therefore throws, as does calling it after
        /// another helper has claimed one of these commands, and nothing here catches it.
        /// </summary>
        public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
        {
            if (map != null)
            {
                // Keys are added in this order, and a throw stops the sequence. For example, a
                // duplicate at LOTTERY_VIPLOTTERY leaves the first two entries in the map and adds
                // none of the six after it.
                map.Add(TProto_Cmd.LOTTERY_JUNIORLOTTERY, this);
                map.Add(TProto_Cmd.LOTTERY_SENIORLOTTERY, this);
                map.Add(TProto_Cmd.LOTTERY_VIPLOTTERY, this);
                map.Add(TProto_Cmd.LOTTERY_JUNIORLOTTERYOFTEN, this);
                map.Add(TProto_Cmd.LOTTERY_SENIORLOTTERYOFTEN, this);
                map.Add(TProto_Cmd.LOTTERY_COMMONFORGE, this);
                map.Add(TProto_Cmd.LOTTERY_ELITEFORGE, this);
                map.Add(TProto_Cmd.LOTTERY_LEGENDFORGE, this);
                map.Add(TProto_Cmd.LOTTERY_GETLOTTERYLIST, this);
            }
        }
    }
}
