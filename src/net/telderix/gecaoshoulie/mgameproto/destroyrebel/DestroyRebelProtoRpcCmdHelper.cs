/*
 * Maps each of the nine destroy-rebel RPC commands to its protobuf request and response classes,
 * in both directions. Registration puts this one helper into a caller-supplied dictionary under
 * every command it handles, so whoever holds that dictionary can reach it by command. The two
 * factory methods build empty messages to fill, and the two decoding methods turn received bytes
 * into the matching message. The reverse lookup recovers an integer command code from a message
 * object. The class keeps no state of its own; each method works only from its arguments, so one
 * instance serves every command, and adding a command means extending every one of the lists below
 * together or the methods will disagree.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;

using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    /// <summary>
    /// Implements the ProtoRpcCmdHelper members for the destroy-rebel commands. The same nine
    /// commands appear in every method in the same order, and they must stay aligned across all of
    /// them.
    /// </summary>
    public class DestroyRebelProtoRpcCmdHelper : ProtoRpcCmdHelper
    {
        #region implemented abstract members of ProtoRpcCmdHelper
        /// <summary>
        /// Reverse lookup from a message object to its integer command code. A request and its
        /// response share one code, so whether the message was a request or a response is lost
        /// here. Each test is a type check, which is false for null, so a null argument falls
        /// through every branch. Example: a DestroyRebelStartFightProtoBufResponse fails the first
        /// five tests, matches the sixth and returns 3100006.
        /// </summary>
        public int getCmdFromRequest(object obj)
        {
            //kGetBaseInfo	3100001	获取基础信息
            if (obj is DestroyRebelGetBaseInfoProtoBufRequest || obj is DestroyRebelGetBaseInfoProtoBufResponse)
                return 3100001;
            //kGetGroupRanking	3100002	获取战队贡献榜
            if (obj is DestroyRebelGetGroupRankingProtoBufRequest || obj is DestroyRebelGetGroupRankingProtoBufResponse)
                return 3100002;
            //kGetGroupMemberRanking	3100003	获取战队成员贡献榜
            if (obj is DestroyRebelGetGroupMemberRankingProtoBufRequest || obj is DestroyRebelGetGroupMemberRankingProtoBufResponse)
                return 3100003;
            //kPayForRefreshRebel	3100004	支付一次刷新叛军目标的费用
            if (obj is DestroyRebelPayForRefreshRebelProtoBufRequest || obj is DestroyRebelPayForRefreshRebelProtoBufResponse)
                return 3100004;
            //kCheckFightStatus	3100005	检查战斗状态
            if (obj is DestroyRebelCheckFightStatusProtoBufRequest || obj is DestroyRebelCheckFightStatusProtoBufResponse)
                return 3100005;
            //kStartFight	3100006	开始挑战
            if (obj is DestroyRebelStartFightProtoBufRequest || obj is DestroyRebelStartFightProtoBufResponse)
                return 3100006;
            //kFightReport	3100007	取得战斗结果
            if (obj is DestroyRebelFightReportProtoBufRequest || obj is DestroyRebelFightReportProtoBufResponse)
                return 3100007;
            //kUpdateRebelList	3100008	刷新叛军目标列表
            if (obj is DestroyRebelUpdateRebelListProtoBufRequest || obj is DestroyRebelUpdateRebelListProtoBufResponse)
                return 3100008;
            //kQuitFight	3100009	放弃挑战
            if (obj is DestroyRebelQuitFightProtoBufRequest || obj is DestroyRebelQuitFightProtoBufResponse)
                return 3100009;
            // Result for any object outside these nine pairs, including null and messages of other
            // features. It is negative, so it cannot collide with the 31000xx codes above.
            return -2499;
        }
        /// <summary>
        /// Decodes an incoming request body for the given command by picking the concrete request
        /// class and letting protobuf-net read the bytes. It returns null in two cases: a command
        /// outside these nine, or a decode failure. The caller cannot tell these apart from the
        /// result alone.
        /// </summary>
        public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
        {
            {
                // Exceptions from stream construction or deserialization stop here. Malformed or
                // truncated bytes, or a null array, which the MemoryStream constructor rejects,
                // become a logged error and a null result instead of propagating.
                try
                {
                    switch (cmd)
                    {


                        //kGetBaseInfo	3100001	获取基础信息
                        case TProto_Cmd.DESTROYREBEL_GETBASEINFO:
                            // An empty byte array is a valid protobuf message with no fields set,
                            // so it decodes to an instance holding default values rather than
                            // failing.
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelGetBaseInfoProtoBufRequest>(new MemoryStream(bytes));


                        //kGetGroupRanking	3100002	获取战队贡献榜
                        case TProto_Cmd.DESTROYREBEL_GETGROUPRANKING:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelGetGroupRankingProtoBufRequest>(new MemoryStream(bytes));


                        //kGetGroupMemberRanking	3100003	获取战队成员贡献榜
                        case TProto_Cmd.DESTROYREBEL_GETGROUPMEMBERRANKING:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelGetGroupMemberRankingProtoBufRequest>(new MemoryStream(bytes));


                        //kPayForRefreshRebel	3100004	支付一次刷新叛军目标的费用
                        case TProto_Cmd.DESTROYREBEL_PAYFORREFRESHREBEL:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelPayForRefreshRebelProtoBufRequest>(new MemoryStream(bytes));


                        //kCheckFightStatus	3100005	检查战斗状态
                        case TProto_Cmd.DESTROYREBEL_CHECKFIGHTSTATUS:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelCheckFightStatusProtoBufRequest>(new MemoryStream(bytes));


                        //kStartFight	3100006	开始挑战
                        case TProto_Cmd.DESTROYREBEL_STARTFIGHT:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelStartFightProtoBufRequest>(new MemoryStream(bytes));


                        //kFightReport	3100007	取得战斗结果
                        case TProto_Cmd.DESTROYREBEL_FIGHTREPORT:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelFightReportProtoBufRequest>(new MemoryStream(bytes));


                        //kUpdateRebelList	3100008	刷新叛军目标列表
                        case TProto_Cmd.DESTROYREBEL_UPDATEREBELLIST:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelUpdateRebelListProtoBufRequest>(new MemoryStream(bytes));


                        //kQuitFight	3100009	放弃挑战
                        case TProto_Cmd.DESTROYREBEL_QUITFIGHT:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelQuitFightProtoBufRequest>(new MemoryStream(bytes));


                    }
                }
                catch (Exception ex)
                {
                    // Logging to Unity's console is the only trace of the failure. Execution then
                    // continues past the try block to the null return.
                    UnityEngine.Debug.LogException(ex);
                }
            }
            // Reached both for unmatched commands, which leave the switch without returning, and
            // after a caught exception.
            return null;
        }

        /// <summary>
        /// Mirror of the request decoder for the reply side, with the same command list and the
        /// same null-on-unknown and null-on-failure behaviour. Each case deserializes the response
        /// class, so the caller must choose the decoder that matches the direction of the message.
        /// </summary>
        public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
        {
            {
                try
                {
                    // The class used is chosen only from cmd; nothing in the bytes themselves is
                    // checked against it.
                    switch (cmd)
                    {


                        //kGetBaseInfo	3100001	获取基础信息
                        case TProto_Cmd.DESTROYREBEL_GETBASEINFO:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelGetBaseInfoProtoBufResponse>(new MemoryStream(bytes));


                        //kGetGroupRanking	3100002	获取战队贡献榜
                        case TProto_Cmd.DESTROYREBEL_GETGROUPRANKING:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelGetGroupRankingProtoBufResponse>(new MemoryStream(bytes));


                        //kGetGroupMemberRanking	3100003	获取战队成员贡献榜
                        case TProto_Cmd.DESTROYREBEL_GETGROUPMEMBERRANKING:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelGetGroupMemberRankingProtoBufResponse>(new MemoryStream(bytes));


                        //kPayForRefreshRebel	3100004	支付一次刷新叛军目标的费用
                        case TProto_Cmd.DESTROYREBEL_PAYFORREFRESHREBEL:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelPayForRefreshRebelProtoBufResponse>(new MemoryStream(bytes));


                        //kCheckFightStatus	3100005	检查战斗状态
                        case TProto_Cmd.DESTROYREBEL_CHECKFIGHTSTATUS:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelCheckFightStatusProtoBufResponse>(new MemoryStream(bytes));


                        //kStartFight	3100006	开始挑战
                        case TProto_Cmd.DESTROYREBEL_STARTFIGHT:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelStartFightProtoBufResponse>(new MemoryStream(bytes));


                        //kFightReport	3100007	取得战斗结果
                        case TProto_Cmd.DESTROYREBEL_FIGHTREPORT:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelFightReportProtoBufResponse>(new MemoryStream(bytes));


                        //kUpdateRebelList	3100008	刷新叛军目标列表
                        case TProto_Cmd.DESTROYREBEL_UPDATEREBELLIST:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelUpdateRebelListProtoBufResponse>(new MemoryStream(bytes));


                        //kQuitFight	3100009	放弃挑战
                        case TProto_Cmd.DESTROYREBEL_QUITFIGHT:
                            return ProtoBuf.Serializer.Deserialize<DestroyRebelQuitFightProtoBufResponse>(new MemoryStream(bytes));


                    }
                }
                catch (Exception ex)
                {
                    // Same logging path as the request decoder. A null result after this means
                    // decoding was attempted for this command's response class and threw.
                    UnityEngine.Debug.LogException(ex);
                }
            }
            // Unmatched commands and caught exceptions both end here.
            return null;
        }

        /// <summary>
        /// Creates a fresh, empty request object for the command, for the caller to fill in. Unlike
        /// the decoders it has no try block, since it only calls parameterless constructors.
        /// </summary>
        public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
        {
            // Commands of other features match no case and fall through to the null return.
            switch (cmd)
            {

                //kGetBaseInfo	3100001	获取基础信息
                case TProto_Cmd.DESTROYREBEL_GETBASEINFO:
                    return new DestroyRebelGetBaseInfoProtoBufRequest();


                //kGetGroupRanking	3100002	获取战队贡献榜
                case TProto_Cmd.DESTROYREBEL_GETGROUPRANKING:
                    return new DestroyRebelGetGroupRankingProtoBufRequest();


                //kGetGroupMemberRanking	3100003	获取战队成员贡献榜
                case TProto_Cmd.DESTROYREBEL_GETGROUPMEMBERRANKING:
                    return new DestroyRebelGetGroupMemberRankingProtoBufRequest();


                //kPayForRefreshRebel	3100004	支付一次刷新叛军目标的费用
                case TProto_Cmd.DESTROYREBEL_PAYFORREFRESHREBEL:
                    return new DestroyRebelPayForRefreshRebelProtoBufRequest();


                //kCheckFightStatus	3100005	检查战斗状态
                case TProto_Cmd.DESTROYREBEL_CHECKFIGHTSTATUS:
                    return new DestroyRebelCheckFightStatusProtoBufRequest();


                //kStartFight	3100006	开始挑战
                case TProto_Cmd.DESTROYREBEL_STARTFIGHT:
                    return new DestroyRebelStartFightProtoBufRequest();


                //kFightReport	3100007	取得战斗结果
                case TProto_Cmd.DESTROYREBEL_FIGHTREPORT:
                    return new DestroyRebelFightReportProtoBufRequest();


                //kUpdateRebelList	3100008	刷新叛军目标列表
                case TProto_Cmd.DESTROYREBEL_UPDATEREBELLIST:
                    return new DestroyRebelUpdateRebelListProtoBufRequest();


                //kQuitFight	3100009	放弃挑战
                case TProto_Cmd.DESTROYREBEL_QUITFIGHT:
                    return new DestroyRebelQuitFightProtoBufRequest();

            }
            // Null signals a command this helper does not own. For any command it registered in
            // the map, a case above always matches.
            return null;
        }


        /// <summary>
        /// Creates a fresh, empty response object for the command. It uses the same case list and
        /// null fallback as the request factory.
        /// </summary>
        public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
        {
            switch (cmd)
            {

                //kGetBaseInfo	3100001	获取基础信息
                case TProto_Cmd.DESTROYREBEL_GETBASEINFO:
                    return new DestroyRebelGetBaseInfoProtoBufResponse();


                //kGetGroupRanking	3100002	获取战队贡献榜
                case TProto_Cmd.DESTROYREBEL_GETGROUPRANKING:
                    return new DestroyRebelGetGroupRankingProtoBufResponse();


                //kGetGroupMemberRanking	3100003	获取战队成员贡献榜
                case TProto_Cmd.DESTROYREBEL_GETGROUPMEMBERRANKING:
                    return new DestroyRebelGetGroupMemberRankingProtoBufResponse();


                //kPayForRefreshRebel	3100004	支付一次刷新叛军目标的费用
                case TProto_Cmd.DESTROYREBEL_PAYFORREFRESHREBEL:
                    return new DestroyRebelPayForRefreshRebelProtoBufResponse();


                //kCheckFightStatus	3100005	检查战斗状态
                case TProto_Cmd.DESTROYREBEL_CHECKFIGHTSTATUS:
                    return new DestroyRebelCheckFightStatusProtoBufResponse();


                //kStartFight	3100006	开始挑战
                case TProto_Cmd.DESTROYREBEL_STARTFIGHT:
                    return new DestroyRebelStartFightProtoBufResponse();


                //kFightReport	3100007	取得战斗结果
                case TProto_Cmd.DESTROYREBEL_FIGHTREPORT:
                    return new DestroyRebelFightReportProtoBufResponse();


                //kUpdateRebelList	3100008	刷新叛军目标列表
                case TProto_Cmd.DESTROYREBEL_UPDATEREBELLIST:
                    return new DestroyRebelUpdateRebelListProtoBufResponse();


                //kQuitFight	3100009	放弃挑战
                case TProto_Cmd.DESTROYREBEL_QUITFIGHT:
                    return new DestroyRebelQuitFightProtoBufResponse();

            }
            // Null here has the same meaning as in the request factory: the command is not one of
            // these nine.
            return null;
        }

        /// <summary>
        /// Registers this instance as the handler for each of its nine commands in the caller's
        /// dictionary. Any later lookup of a destroy-rebel command in that dictionary then yields
        /// this same object.
        /// </summary>
        public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
        {
            // A null map is ignored silently. Dictionary.Add throws ArgumentException when the key
            // is already present. Calling this twice on one map, or after another helper has
            // registered any of these commands, therefore throws partway through and leaves the
            // entries this call had already added in place.
            if (null != map)
            {
                //kGetBaseInfo	3100001	获取基础信息
                map.Add(TProto_Cmd.DESTROYREBEL_GETBASEINFO, this);
                //kGetGroupRanking	3100002	获取战队贡献榜
                map.Add(TProto_Cmd.DESTROYREBEL_GETGROUPRANKING, this);
                //kGetGroupMemberRanking	3100003	获取战队成员贡献榜
                map.Add(TProto_Cmd.DESTROYREBEL_GETGROUPMEMBERRANKING, this);
                //kPayForRefreshRebel	3100004	支付一次刷新叛军目标的费用
                map.Add(TProto_Cmd.DESTROYREBEL_PAYFORREFRESHREBEL, this);
                //kCheckFightStatus	3100005	检查战斗状态
                map.Add(TProto_Cmd.DESTROYREBEL_CHECKFIGHTSTATUS, this);
                //kStartFight	3100006	开始挑战
                map.Add(TProto_Cmd.DESTROYREBEL_STARTFIGHT, this);
                //kFightReport	3100007	取得战斗结果
                map.Add(TProto_Cmd.DESTROYREBEL_FIGHTREPORT, this);
                //kUpdateRebelList	3100008	刷新叛军目标列表
                map.Add(TProto_Cmd.DESTROYREBEL_UPDATEREBELLIST, this);
                //kQuitFight	3100009	放弃挑战
                map.Add(TProto_Cmd.DESTROYREBEL_QUITFIGHT, this);
            }

        }

        #endregion




    }
}
