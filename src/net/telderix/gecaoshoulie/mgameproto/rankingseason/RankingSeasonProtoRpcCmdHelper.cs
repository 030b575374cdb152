/*
 * Maps ten ranking-season RPC operations between their message classes and their command values. A
 * caller first passes a shared dictionary to regProtoRpcCmdHelperMap, which files this one
 * instance under every ranking-season command. Later, given a command and a payload, the caller
 * can have the helper decode the bytes with protobuf-net or build an empty message.
 * getCmdFromRequest goes the other way, turning a message object back into a numeric code. The
 * helper keeps no state, so once it is registered its methods need no particular call order.
 */
namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameprotorpc;
    using ProtoBuf;

    /// <summary>
    /// Each operation is a request class paired with a response class, and the ten pairs appear in
    /// the same order in every method below. An operation left out of one method gets -2499 or null
    /// from that method even when the others handle it.
    /// </summary>
    public class RankingSeasonProtoRpcCmdHelper : ProtoRpcCmdHelper
    {
        /// <summary>
        /// Sets nothing, because the helper has no fields.
        /// </summary>
        public RankingSeasonProtoRpcCmdHelper()
        {
        }

        /// <summary>
        /// Tests the object's runtime type with a chain of is checks and returns the code of the
        /// first operation that matches. A request and its response give the same code, so a
        /// received response maps back to its operation just as an outgoing request does.
        /// </summary>
        public int getCmdFromRequest(object obj)
        {
            // For example, a RankingSeasonStartMatchProtoBufResponse fails the first four tests
            // and returns 7000005 at the fifth. The codes run from 7000001 to 7000010 in the order
            // the operations are listed.
            if (obj is RankingSeasonGetRankingSeasonInfoProtoBufRequest || obj is RankingSeasonGetRankingSeasonInfoProtoBufResponse)
            {
                return 7000001;
            }
            if (obj is RankingSeasonGetRankingListProtoBufRequest || obj is RankingSeasonGetRankingListProtoBufResponse)
            {
                return 7000002;
            }
            if (obj is RankingSeasonGetWorldRankingListProtoBufRequest || obj is RankingSeasonGetWorldRankingListProtoBufResponse)
            {
                return 7000003;
            }
            if (obj is RankingSeasonGetDailyRankingListProtoBufRequest || obj is RankingSeasonGetDailyRankingListProtoBufResponse)
            {
                return 7000004;
            }
            if (obj is RankingSeasonStartMatchProtoBufRequest || obj is RankingSeasonStartMatchProtoBufResponse)
            {
                return 7000005;
            }
            if (obj is RankingSeasonCancelMatchProtoBufRequest || obj is RankingSeasonCancelMatchProtoBufResponse)
            {
                return 7000006;
            }
            if (obj is RankingSeasonReportPkResultProtoBufRequest || obj is RankingSeasonReportPkResultProtoBufResponse)
            {
                return 7000007;
            }
            if (obj is RankingSeasonPickUpDanRewardProtoBufRequest || obj is RankingSeasonPickUpDanRewardProtoBufResponse)
            {
                return 7000008;
            }
            if (obj is RankingSeasonPickUpDailyRewardProtoBufRequest || obj is RankingSeasonPickUpDailyRewardProtoBufResponse)
            {
                return 7000009;
            }
            if (obj is RankingSeasonPickUpSeasonRewardProtoBufRequest || obj is RankingSeasonPickUpSeasonRewardProtoBufResponse)
            {
                return 7000010;
            }
            // Reached for null, since is yields false on null, and for any unlisted type. The
            // value lies outside 7000001 to 7000010, so a caller can tell it apart from a real
            // code.
            return -2499;
        }

        /// <summary>
        /// Picks the request class for cmd, and protobuf-net's Serializer.Deserialize reads it from
        /// a MemoryStream over the whole array. Any exception, such as from malformed bytes or a
        /// null array rejected by MemoryStream, is logged and becomes a null result. Callers
        /// therefore get the same failure value for an unknown command and for a bad payload.
        /// </summary>
        public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
        {
            try
            {
                switch (cmd)
                {
                    case TProto_Cmd.RANKINGSEASON_GETRANKINGSEASONINFO:
                        // Each case wraps the array in a new stream and reads from offset zero to
                        // the end, so bytes must hold only the message body.
                        return Serializer.Deserialize<RankingSeasonGetRankingSeasonInfoProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_GETRANKINGLIST:
                        return Serializer.Deserialize<RankingSeasonGetRankingListProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_GETWORLDRANKINGLIST:
                        return Serializer.Deserialize<RankingSeasonGetWorldRankingListProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_GETDAILYRANKINGLIST:
                        return Serializer.Deserialize<RankingSeasonGetDailyRankingListProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_STARTMATCH:
                        return Serializer.Deserialize<RankingSeasonStartMatchProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_CANCELMATCH:
                        return Serializer.Deserialize<RankingSeasonCancelMatchProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_REPORTPKRESULT:
                        return Serializer.Deserialize<RankingSeasonReportPkResultProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_PICKUPDANREWARD:
                        return Serializer.Deserialize<RankingSeasonPickUpDanRewardProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_PICKUPDAILYREWARD:
                        return Serializer.Deserialize<RankingSeasonPickUpDailyRewardProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_PICKUPSEASONREWARD:
                        return Serializer.Deserialize<RankingSeasonPickUpSeasonRewardProtoBufRequest>(new MemoryStream(bytes));
                }
            }
            catch (Exception exception)
            {
                // The exception is logged to Unity's console instead of being rethrown, so it
                // never leaves this method and the caller must check for null.
                UnityEngine.Debug.LogException(exception);
            }
            // Also reached without any exception when cmd is none of the ten commands, because the
            // switch has no default.
            return null;
        }

        /// <summary>
        /// Mirrors getProtoBufRequestFrom but decodes the response class of each pair, again
        /// returning null for unknown commands or decode errors.
        /// </summary>
        public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
        {
            try
            {
                switch (cmd)
                {
                    case TProto_Cmd.RANKINGSEASON_GETRANKINGSEASONINFO:
                        return Serializer.Deserialize<RankingSeasonGetRankingSeasonInfoProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_GETRANKINGLIST:
                        return Serializer.Deserialize<RankingSeasonGetRankingListProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_GETWORLDRANKINGLIST:
                        return Serializer.Deserialize<RankingSeasonGetWorldRankingListProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_GETDAILYRANKINGLIST:
                        return Serializer.Deserialize<RankingSeasonGetDailyRankingListProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_STARTMATCH:
                        return Serializer.Deserialize<RankingSeasonStartMatchProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_CANCELMATCH:
                        return Serializer.Deserialize<RankingSeasonCancelMatchProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_REPORTPKRESULT:
                        return Serializer.Deserialize<RankingSeasonReportPkResultProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_PICKUPDANREWARD:
                        return Serializer.Deserialize<RankingSeasonPickUpDanRewardProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_PICKUPDAILYREWARD:
                        return Serializer.Deserialize<RankingSeasonPickUpDailyRewardProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.RANKINGSEASON_PICKUPSEASONREWARD:
                        return Serializer.Deserialize<RankingSeasonPickUpSeasonRewardProtoBufResponse>(new MemoryStream(bytes));
                }
            }
            catch (Exception exception)
            {
                UnityEngine.Debug.LogException(exception);
            }
            return null;
        }

        /// <summary>
        /// Returns a newly allocated request for cmd for the caller to fill in, so no two calls
        /// share an object. There is no try block here because construction reads no input.
        /// </summary>
        public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
        {
            switch (cmd)
            {
                case TProto_Cmd.RANKINGSEASON_GETRANKINGSEASONINFO:
                    return new RankingSeasonGetRankingSeasonInfoProtoBufRequest();
                case TProto_Cmd.RANKINGSEASON_GETRANKINGLIST:
                    return new RankingSeasonGetRankingListProtoBufRequest();
                case TProto_Cmd.RANKINGSEASON_GETWORLDRANKINGLIST:
                    return new RankingSeasonGetWorldRankingListProtoBufRequest();
                case TProto_Cmd.RANKINGSEASON_GETDAILYRANKINGLIST:
                    return new RankingSeasonGetDailyRankingListProtoBufRequest();
                case TProto_Cmd.RANKINGSEASON_STARTMATCH:
                    return new RankingSeasonStartMatchProtoBufRequest();
                case TProto_Cmd.RANKINGSEASON_CANCELMATCH:
                    return new RankingSeasonCancelMatchProtoBufRequest();
                case TProto_Cmd.RANKINGSEASON_REPORTPKRESULT:
                    return new RankingSeasonReportPkResultProtoBufRequest();
                case TProto_Cmd.RANKINGSEASON_PICKUPDANREWARD:
                    return new RankingSeasonPickUpDanRewardProtoBufRequest();
                case TProto_Cmd.RANKINGSEASON_PICKUPDAILYREWARD:
                    return new RankingSeasonPickUpDailyRewardProtoBufRequest();
                case TProto_Cmd.RANKINGSEASON_PICKUPSEASONREWARD:
                    return new RankingSeasonPickUpSeasonRewardProtoBufRequest();
            }
            // Null for any command outside the ten handled here.
            return null;
        }

        /// <summary>
        /// Counterpart for responses: returns a new object of the response class paired with cmd,
        /// or null when cmd is not handled.
        /// </summary>
        public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
        {
            switch (cmd)
            {
                case TProto_Cmd.RANKINGSEASON_GETRANKINGSEASONINFO:
                    return new RankingSeasonGetRankingSeasonInfoProtoBufResponse();
                case TProto_Cmd.RANKINGSEASON_GETRANKINGLIST:
                    return new RankingSeasonGetRankingListProtoBufResponse();
                case TProto_Cmd.RANKINGSEASON_GETWORLDRANKINGLIST:
                    return new RankingSeasonGetWorldRankingListProtoBufResponse();
                case TProto_Cmd.RANKINGSEASON_GETDAILYRANKINGLIST:
                    return new RankingSeasonGetDailyRankingListProtoBufResponse();
                case TProto_Cmd.RANKINGSEASON_STARTMATCH:
                    return new RankingSeasonStartMatchProtoBufResponse();
                case TProto_Cmd.RANKINGSEASON_CANCELMATCH:
                    return new RankingSeasonCancelMatchProtoBufResponse();
                case TProto_Cmd.RANKINGSEASON_REPORTPKRESULT:
                    return new RankingSeasonReportPkResultProtoBufResponse();
                case TProto_Cmd.RANKINGSEASON_PICKUPDANREWARD:
                    return new RankingSeasonPickUpDanRewardProtoBufResponse();
                case TProto_Cmd.RANKINGSEASON_PICKUPDAILYREWARD:
                    return new RankingSeasonPickUpDailyRewardProtoBufResponse();
                case TProto_Cmd.RANKINGSEASON_PICKUPSEASONREWARD:
                    return new RankingSeasonPickUpSeasonRewardProtoBufResponse();
            }
            return null;
        }

        /// <summary>
        /// Adds this instance under each of the ten commands, so one object serves them all.
        /// Dictionary.Add throws ArgumentException on a key that is already present. A second
        /// registration into the same map therefore throws, as does registering into a map where
        /// another helper holds one of these commands, and the entries added before the clash stay
        /// in the map.
        /// </summary>
        public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
        {
            // A null map is ignored without error, and nothing is registered.
            if (map != null)
            {
                // For example, if the map already holds RANKINGSEASON_STARTMATCH, the four
                // commands before it are added, the fifth Add throws, and the five after it are
                // never added.
                map.Add(TProto_Cmd.RANKINGSEASON_GETRANKINGSEASONINFO, this);
                map.Add(TProto_Cmd.RANKINGSEASON_GETRANKINGLIST, this);
                map.Add(TProto_Cmd.RANKINGSEASON_GETWORLDRANKINGLIST, this);
                map.Add(TProto_Cmd.RANKINGSEASON_GETDAILYRANKINGLIST, this);
                map.Add(TProto_Cmd.RANKINGSEASON_STARTMATCH, this);
                map.Add(TProto_Cmd.RANKINGSEASON_CANCELMATCH, this);
                map.Add(TProto_Cmd.RANKINGSEASON_REPORTPKRESULT, this);
                map.Add(TProto_Cmd.RANKINGSEASON_PICKUPDANREWARD, this);
                map.Add(TProto_Cmd.RANKINGSEASON_PICKUPDAILYREWARD, this);
                map.Add(TProto_Cmd.RANKINGSEASON_PICKUPSEASONREWARD, this);
            }
        }
    }
}
