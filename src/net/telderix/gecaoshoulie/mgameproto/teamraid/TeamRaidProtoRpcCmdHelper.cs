/*
 * Maps the sixteen team-raid commands of TProto_Cmd to their protobuf request and response message
 * classes, in both directions. An instance adds itself to a shared Dictionary keyed by TProto_Cmd
 * through regProtoRpcCmdHelperMap, so code holding that map can find this helper by command. Given
 * a command, the helper can decode a byte payload into the matching request or response class with
 * protobuf-net, or create an empty instance of either. getCmdFromRequest goes the other way, from
 * a message object to an integer command code. For any command outside the team-raid set, every
 * switch here returns null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;

namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
    /// <summary>
    /// Has no fields, so each method works only from its arguments, and one instance serves all
    /// sixteen commands it registers.
    /// </summary>
    public class TeamRaidProtoRpcCmdHelper : ProtoRpcCmdHelper
    {

        /// <summary>
        /// Finds the code by testing the object's runtime type against each request and response
        /// pair in turn, stopping at the first match. A request and its matching response give the
        /// same code, so the method works for messages going either way despite its name.
        /// </summary>
        public int getCmdFromRequest(Object obj)
        {
            if (obj is TeamRaidCreateTeamProtoBufRequest || obj is TeamRaidCreateTeamProtoBufResponse)
            {
                return 780001;
            }
            if (obj is TeamRaidDismissTeammateProtoBufRequest || obj is TeamRaidDismissTeammateProtoBufResponse)
            {
                return 780002;
            }
            // Example: a TeamRaidJoinTeamProtoBufResponse fails the first two tests, matches here
            // on the third, and the method returns 780003.
            if (obj is TeamRaidJoinTeamProtoBufRequest || obj is TeamRaidJoinTeamProtoBufResponse)
            {
                return 780003;
            }
            if (obj is TeamRaidInviteTeamProtoBufRequest || obj is TeamRaidInviteTeamProtoBufResponse)
            {
                return 780004;
            }
            if (obj is TeamRaidActivateFightProtoBufRequest || obj is TeamRaidActivateFightProtoBufResponse)
            {
                return 780005;
            }
            if (obj is TeamRaidAccumulateFightProtoBufRequest || obj is TeamRaidAccumulateFightProtoBufResponse)
            {
                return 780006;
            }
            if (obj is TeamRaidGetAvailableTeamProtoBufRequest || obj is TeamRaidGetAvailableTeamProtoBufResponse)
            {
                return 780007;
            }
            if (obj is TeamRaidSwitchAutoJoinModeProtoBufRequest || obj is TeamRaidSwitchAutoJoinModeProtoBufResponse)
            {
                return 780008;
            }
            if (obj is TeamRaidChangeMechasProtoBufRequest || obj is TeamRaidChangeMechasProtoBufResponse)
            {
                return 780009;
            }
            if (obj is TeamRaidGetRaidInfoListProtoBufRequest || obj is TeamRaidGetRaidInfoListProtoBufResponse)
            {
                return 780010;
            }
            if (obj is TeamRaidChangeRaidUnionIdProtoBufRequest || obj is TeamRaidChangeRaidUnionIdProtoBufResponse)
            {
                return 780011;
            }
            if (obj is TeamRaidGetRobotListProtoBufRequest || obj is TeamRaidGetRobotListProtoBufResponse)
            {
                return 780012;
            }
            if (obj is TeamRaidGetPlayerNearByProtoBufRequest || obj is TeamRaidGetPlayerNearByProtoBufResponse)
            {
                return 780013;
            }
            if (obj is TeamRaidQueryInviteStatusProtoBufRequest || obj is TeamRaidQueryInviteStatusProtoBufResponse)
            {
                return 780014;
            }
            if (obj is TeamRaidGetAvailableFellowsProtoBufRequest || obj is TeamRaidGetAvailableFellowsProtoBufResponse)
            {
                return 780015;
            }
            // This is the last pair checked, so the chain covers sixteen pairs with codes 780001
            // to 780016, rising by one per pair in the same order as the switch cases below.
            if (obj is TeamRaidMopUpProtoBufRequest || obj is TeamRaidMopUpProtoBufResponse)
            {
                return 780016;
            }
            // Reached for null, because an is test on null is always false, and for any type not
            // listed above, including message classes from other modules.
            return -2499;
        }


        /// <summary>
        /// Decodes a request payload: cmd alone picks the concrete class, and protobuf-net reads
        /// the bytes into a new instance of it. The result is typed as IExtensible, so callers cast
        /// it to the class that belongs to cmd.
        /// </summary>
        public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
        {
            // Decoding errors never reach the caller. A malformed payload, or a null array, which
            // the MemoryStream constructor rejects, is logged below and turns into a null result.
            try
            {
                // The bytes carry no type tag of their own. Passing the wrong command would read
                // them as the wrong class, which protobuf may accept without raising an error.
                switch (cmd)
                {
                    case TProto_Cmd.TEAMRAID_CREATETEAM:
                        return Serializer.Deserialize<TeamRaidCreateTeamProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_DISMISSTEAMMATE:
                        return Serializer.Deserialize<TeamRaidDismissTeammateProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_JOINTEAM:
                        return Serializer.Deserialize<TeamRaidJoinTeamProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_INVITETEAM:
                        return Serializer.Deserialize<TeamRaidInviteTeamProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_ACTIVATEFIGHT:
                        return Serializer.Deserialize<TeamRaidActivateFightProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_ACCUMULATEFIGHT:
                        return Serializer.Deserialize<TeamRaidAccumulateFightProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_GETAVAILABLETEAM:
                        return Serializer.Deserialize<TeamRaidGetAvailableTeamProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_SWITCHAUTOJOINMODE:
                        return Serializer.Deserialize<TeamRaidSwitchAutoJoinModeProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_CHANGEMECHAS:
                        return Serializer.Deserialize<TeamRaidChangeMechasProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_GETRAIDINFOLIST:
                        return Serializer.Deserialize<TeamRaidGetRaidInfoListProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_CHANGERAIDUNIONID:
                        return Serializer.Deserialize<TeamRaidChangeRaidUnionIdProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_GETROBOTLIST:
                        return Serializer.Deserialize<TeamRaidGetRobotListProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_GETPLAYERNEARBY:
                        return Serializer.Deserialize<TeamRaidGetPlayerNearByProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_QUERYINVITESTATUS:
                        return Serializer.Deserialize<TeamRaidQueryInviteStatusProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_GETAVAILABLEFELLOWS:
                        return Serializer.Deserialize<TeamRaidGetAvailableFellowsProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_MOPUP:
                        return Serializer.Deserialize<TeamRaidMopUpProtoBufRequest>(new MemoryStream(bytes));
                }
            }
            catch (Exception ex)
            {
                // Logs the exception with its stack trace to Unity's console, then falls through
                // to the null return. From the return value alone, the caller cannot tell a
                // decoding failure from an unknown command.
                UnityEngine.Debug.LogException(ex);
            }
            // Also reached, with nothing logged, when cmd is not one of the team-raid commands,
            // because the switch has no default branch.
            return null;
        }

        /// <summary>
        /// Uses the same dispatch as getProtoBufRequestFrom but decodes into each command's
        /// Response class. Both switches list the same commands in the same order; a command added
        /// to this module needs a case in each method here and an entry in the registration list.
        /// </summary>
        public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
        {
            try
            {
                switch (cmd)
                {
                    case TProto_Cmd.TEAMRAID_CREATETEAM:
                        return Serializer.Deserialize<TeamRaidCreateTeamProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_DISMISSTEAMMATE:
                        return Serializer.Deserialize<TeamRaidDismissTeammateProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_JOINTEAM:
                        return Serializer.Deserialize<TeamRaidJoinTeamProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_INVITETEAM:
                        return Serializer.Deserialize<TeamRaidInviteTeamProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_ACTIVATEFIGHT:
                        return Serializer.Deserialize<TeamRaidActivateFightProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_ACCUMULATEFIGHT:
                        return Serializer.Deserialize<TeamRaidAccumulateFightProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_GETAVAILABLETEAM:
                        return Serializer.Deserialize<TeamRaidGetAvailableTeamProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_SWITCHAUTOJOINMODE:
                        return Serializer.Deserialize<TeamRaidSwitchAutoJoinModeProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_CHANGEMECHAS:
                        return Serializer.Deserialize<TeamRaidChangeMechasProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_GETRAIDINFOLIST:
                        return Serializer.Deserialize<TeamRaidGetRaidInfoListProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_CHANGERAIDUNIONID:
                        return Serializer.Deserialize<TeamRaidChangeRaidUnionIdProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_GETROBOTLIST:
                        return Serializer.Deserialize<TeamRaidGetRobotListProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_GETPLAYERNEARBY:
                        return Serializer.Deserialize<TeamRaidGetPlayerNearByProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_QUERYINVITESTATUS:
                        return Serializer.Deserialize<TeamRaidQueryInviteStatusProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_GETAVAILABLEFELLOWS:
                        return Serializer.Deserialize<TeamRaidGetAvailableFellowsProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.TEAMRAID_MOPUP:
                        return Serializer.Deserialize<TeamRaidMopUpProtoBufResponse>(new MemoryStream(bytes));
                }
            }
            catch (Exception ex)
            {
                // A response payload that fails to decode is logged here and becomes null, the
                // same as on the request side.
                UnityEngine.Debug.LogException(ex);
            }
            return null;
        }

        /// <summary>
        /// Builds a fresh request message for cmd with every field unset and no bytes read, for
        /// code that fills in fields before encoding. Unlike the decoders, it has no try block.
        /// </summary>
        public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
        {
            switch (cmd)
            {
                case TProto_Cmd.TEAMRAID_CREATETEAM:
                    return new TeamRaidCreateTeamProtoBufRequest();
                case TProto_Cmd.TEAMRAID_DISMISSTEAMMATE:
                    return new TeamRaidDismissTeammateProtoBufRequest();
                case TProto_Cmd.TEAMRAID_JOINTEAM:
                    return new TeamRaidJoinTeamProtoBufRequest();
                case TProto_Cmd.TEAMRAID_INVITETEAM:
                    return new TeamRaidInviteTeamProtoBufRequest();
                case TProto_Cmd.TEAMRAID_ACTIVATEFIGHT:
                    return new TeamRaidActivateFightProtoBufRequest();
                case TProto_Cmd.TEAMRAID_ACCUMULATEFIGHT:
                    return new TeamRaidAccumulateFightProtoBufRequest();
                case TProto_Cmd.TEAMRAID_GETAVAILABLETEAM:
                    return new TeamRaidGetAvailableTeamProtoBufRequest();
                case TProto_Cmd.TEAMRAID_SWITCHAUTOJOINMODE:
                    return new TeamRaidSwitchAutoJoinModeProtoBufRequest();
                case TProto_Cmd.TEAMRAID_CHANGEMECHAS:
                    return new TeamRaidChangeMechasProtoBufRequest();
                case TProto_Cmd.TEAMRAID_GETRAIDINFOLIST:
                    return new TeamRaidGetRaidInfoListProtoBufRequest();
                case TProto_Cmd.TEAMRAID_CHANGERAIDUNIONID:
                    return new TeamRaidChangeRaidUnionIdProtoBufRequest();
                case TProto_Cmd.TEAMRAID_GETROBOTLIST:
                    return new TeamRaidGetRobotListProtoBufRequest();
                case TProto_Cmd.TEAMRAID_GETPLAYERNEARBY:
                    return new TeamRaidGetPlayerNearByProtoBufRequest();
                case TProto_Cmd.TEAMRAID_QUERYINVITESTATUS:
                    return new TeamRaidQueryInviteStatusProtoBufRequest();
                case TProto_Cmd.TEAMRAID_GETAVAILABLEFELLOWS:
                    return new TeamRaidGetAvailableFellowsProtoBufRequest();
                case TProto_Cmd.TEAMRAID_MOPUP:
                    return new TeamRaidMopUpProtoBufRequest();
            }
            // Any command outside the team-raid set yields null, with nothing logged.
            return null;
        }

        /// <summary>
        /// Counterpart of newProtoBufRPCRequest that builds the empty Response class for cmd
        /// instead of the Request class.
        /// </summary>
        public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
        {
            switch (cmd)
            {
                case TProto_Cmd.TEAMRAID_CREATETEAM:
                    return new TeamRaidCreateTeamProtoBufResponse();
                case TProto_Cmd.TEAMRAID_DISMISSTEAMMATE:
                    return new TeamRaidDismissTeammateProtoBufResponse();
                case TProto_Cmd.TEAMRAID_JOINTEAM:
                    return new TeamRaidJoinTeamProtoBufResponse();
                case TProto_Cmd.TEAMRAID_INVITETEAM:
                    return new TeamRaidInviteTeamProtoBufResponse();
                case TProto_Cmd.TEAMRAID_ACTIVATEFIGHT:
                    return new TeamRaidActivateFightProtoBufResponse();
                case TProto_Cmd.TEAMRAID_ACCUMULATEFIGHT:
                    return new TeamRaidAccumulateFightProtoBufResponse();
                case TProto_Cmd.TEAMRAID_GETAVAILABLETEAM:
                    return new TeamRaidGetAvailableTeamProtoBufResponse();
                case TProto_Cmd.TEAMRAID_SWITCHAUTOJOINMODE:
                    return new TeamRaidSwitchAutoJoinModeProtoBufResponse();
                case TProto_Cmd.TEAMRAID_CHANGEMECHAS:
                    return new TeamRaidChangeMechasProtoBufResponse();
                case TProto_Cmd.TEAMRAID_GETRAIDINFOLIST:
                    return new TeamRaidGetRaidInfoListProtoBufResponse();
                case TProto_Cmd.TEAMRAID_CHANGERAIDUNIONID:
                    return new TeamRaidChangeRaidUnionIdProtoBufResponse();
                case TProto_Cmd.TEAMRAID_GETROBOTLIST:
                    return new TeamRaidGetRobotListProtoBufResponse();
                case TProto_Cmd.TEAMRAID_GETPLAYERNEARBY:
                    return new TeamRaidGetPlayerNearByProtoBufResponse();
                case TProto_Cmd.TEAMRAID_QUERYINVITESTATUS:
                    return new TeamRaidQueryInviteStatusProtoBufResponse();
                case TProto_Cmd.TEAMRAID_GETAVAILABLEFELLOWS:
                    return new TeamRaidGetAvailableFellowsProtoBufResponse();
                case TProto_Cmd.TEAMRAID_MOPUP:
                    return new TeamRaidMopUpProtoBufResponse();
            }
            // Null again marks a command this helper does not handle.
            return null;
        }


        /// <summary>
        /// Registers this same instance as the handler for each of the sixteen team-raid commands.
        /// A lookup in the map for any of them therefore leads back here, and from here to the
        /// switches above.
        /// </summary>
        public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
        {
            // A null map is ignored silently, and nothing is registered.
            if (map != null)
            {
                // Dictionary.Add throws ArgumentException when the key is already present.
                // Registering twice into the same map, or after another helper has claimed any of
                // these commands, therefore stops part-way: commands added before the duplicate
                // stay registered, and the rest are never added.
                map.Add(TProto_Cmd.TEAMRAID_CREATETEAM, this);
                map.Add(TProto_Cmd.TEAMRAID_DISMISSTEAMMATE, this);
                map.Add(TProto_Cmd.TEAMRAID_JOINTEAM, this);
                map.Add(TProto_Cmd.TEAMRAID_INVITETEAM, this);
                map.Add(TProto_Cmd.TEAMRAID_ACTIVATEFIGHT, this);
                map.Add(TProto_Cmd.TEAMRAID_ACCUMULATEFIGHT, this);
                map.Add(TProto_Cmd.TEAMRAID_GETAVAILABLETEAM, this);
                map.Add(TProto_Cmd.TEAMRAID_SWITCHAUTOJOINMODE, this);
                map.Add(TProto_Cmd.TEAMRAID_CHANGEMECHAS, this);
                map.Add(TProto_Cmd.TEAMRAID_GETRAIDINFOLIST, this);
                map.Add(TProto_Cmd.TEAMRAID_CHANGERAIDUNIONID, this);
                map.Add(TProto_Cmd.TEAMRAID_GETROBOTLIST, this);
                map.Add(TProto_Cmd.TEAMRAID_GETPLAYERNEARBY, this);
                map.Add(TProto_Cmd.TEAMRAID_QUERYINVITESTATUS, this);
                map.Add(TProto_Cmd.TEAMRAID_GETAVAILABLEFELLOWS, this);
                // This list matches the cases in the switches above. A command the switches handle
                // but that is missing here would never be found through the map.
                map.Add(TProto_Cmd.TEAMRAID_MOPUP, this);
            }
        }

    }
}
