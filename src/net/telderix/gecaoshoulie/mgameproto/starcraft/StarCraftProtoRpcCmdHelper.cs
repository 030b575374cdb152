/*
 * Maps the StarCraft group of RPC commands to their protobuf message classes, in both directions.
 * A message object can be turned into its numeric command code. A command plus raw bytes can be
 * decoded into the matching request or response, and a command alone can yield an empty request or
 * response to fill in. regProtoRpcCmdHelperMap puts this one instance into a shared
 * command-to-helper dictionary, so whatever holds that map can route any of these commands here.
 * The five methods must list the same commands, because a command missing from one of them
 * silently yields null or -2499 from that method.
 */
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    /// <summary>
    /// One instance serves every StarCraft command, and it holds no fields. The same object can
    /// therefore be registered under all of them and called repeatedly, with no setup or required
    /// call order.
    /// </summary>
    public class StarCraftProtoRpcCmdHelper : ProtoRpcCmdHelper
    {
        /// <summary>
        /// Maps a message object to its command code and accepts either the request or the response
        /// class of a pair, since both share one code. Each class is tested with is, so a subclass
        /// of a listed class also matches, and a null argument fails every test and falls through
        /// to -2499. Example: a StarCraftPlunderSearchPlayerProtoBufResponse fails the first twelve
        /// checks and returns 100019.
        /// </summary>
        public int getCmdFromRequest(object obj)
        {
            // The returned values are literals, not read from TProto_Cmd. They agree with the
            // numbers in the bracketed comments of the switches below, so a renumbered or new
            // command has to be edited here as well.
            if (obj is StarCraftGetMainInfoProtoBufRequest || obj is StarCraftGetMainInfoProtoBufResponse)
                return 100004;
            if (obj is StarCraftAddMyEnemyProtoBufRequest || obj is StarCraftAddMyEnemyProtoBufResponse)
                return 100005;
            if (obj is StarCraftRemoveMyEnemyProtoBufRequest || obj is StarCraftRemoveMyEnemyProtoBufResponse)
                return 100007;
            if (obj is StarCraftSaveDefenceMechaIdsProtoBufRequest || obj is StarCraftSaveDefenceMechaIdsProtoBufResponse)
                return 100010;
            if (obj is StarCraftGatherResourceProtoBufRequest || obj is StarCraftGatherResourceProtoBufResponse)
                return 100011;
            if (obj is StarCraftBuyPlunderNumProtoBufRequest || obj is StarCraftBuyPlunderNumProtoBufResponse)
                return 100012;
            if (obj is StarCraftCheckCapturePlayerProtoBufRequest || obj is StarCraftCheckCapturePlayerProtoBufResponse)
                return 100013;
            if (obj is StarCraftCheckPlunderPlayerProtoBufRequest || obj is StarCraftCheckPlunderPlayerProtoBufResponse)
                return 100014;
            if (obj is StarCraftCaptureFightReportProtoBufRequest || obj is StarCraftCaptureFightReportProtoBufResponse)
                return 100015;
            if (obj is StarCraftPlunderFightReportProtoBufRequest || obj is StarCraftPlunderFightReportProtoBufResponse)
                return 100016;
            if (obj is StarCraftCaptureStartFightProtoBufRequest || obj is StarCraftCaptureStartFightProtoBufResponse)
                return 100017;
            if (obj is StarCraftPlunderStartFightProtoBufRequest || obj is StarCraftPlunderStartFightProtoBufResponse)
                return 100018;
            if (obj is StarCraftPlunderSearchPlayerProtoBufRequest || obj is StarCraftPlunderSearchPlayerProtoBufResponse)
                return 100019;
            // The codes are not contiguous: 100006, 100008, 100009 and 100020 have no branch in
            // this method, so no code can be found by counting up from 100004.
            if (obj is StarCraftResourceUnlockProtoBufRequest || obj is StarCraftResourceUnlockProtoBufResponse)
                return 100021;
            if (obj is StarCraftResourceDetailProtoBufRequest || obj is StarCraftResourceDetailProtoBufResponse)
                return 100022;
            if (obj is StarCraftResourceChangePlayerProtoBufRequest || obj is StarCraftResourceChangePlayerProtoBufResponse)
                return 100023;
            if (obj is StarCraftPlunderViewPlayerProtoBufRequest || obj is StarCraftPlunderViewPlayerProtoBufResponse)
                return 100024;
            if (obj is StarCraftUpdateMainInfoProtoBufRequest || obj is StarCraftUpdateMainInfoProtoBufResponse)
                return 100025;
            if (obj is StarCraftReadDefenceLogProtoBufRequest || obj is StarCraftReadDefenceLogProtoBufResponse)
                return 100026;
            // This is the result for any object that is not one of the thirty-eight listed
            // classes. It is returned without logging or throwing, so callers must check for it
            // themselves.
            return -2499;
        }

        /// <summary>
        /// Decodes a received payload into the request class that belongs to cmd, using
        /// protobuf-net's Serializer.Deserialize over a MemoryStream wrapped around the array. The
        /// result is typed as IExtensible, so the caller casts it to the concrete class it expects
        /// for that command. Null comes back both for a command this helper does not list and for a
        /// payload that fails to decode.
        /// </summary>
        public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
        {
            // The try covers building the stream as well as decoding. A null bytes array, which
            // makes the MemoryStream constructor throw, is therefore logged and turned into null
            // just like corrupt data.
            try
            {
                // Each case returns directly, so at most one decode runs, and a cmd with no case
                // leaves the switch without reading bytes.
                switch (cmd)
                {
                    //【100004：STARCRAFT_GETMAININFO】
                    case TProto_Cmd.STARCRAFT_GETMAININFO:
                        // The stream spans the whole array and is read as one message, so any
                        // framing or command header must already be stripped before the bytes
                        // reach this method.
                        return Serializer.Deserialize<StarCraftGetMainInfoProtoBufRequest>(new MemoryStream(bytes));
                    //【100005：STARCRAFT_ADDMYENEMY】
                    case TProto_Cmd.STARCRAFT_ADDMYENEMY:
                        return Serializer.Deserialize<StarCraftAddMyEnemyProtoBufRequest>(new MemoryStream(bytes));
                    //【100007：STARCRAFT_REMOVEMYENEMY】
                    case TProto_Cmd.STARCRAFT_REMOVEMYENEMY:
                        return Serializer.Deserialize<StarCraftRemoveMyEnemyProtoBufRequest>(new MemoryStream(bytes));
                    //【100010：STARCRAFT_SAVEDEFENCEMECHAIDS】
                    case TProto_Cmd.STARCRAFT_SAVEDEFENCEMECHAIDS:
                        return Serializer.Deserialize<StarCraftSaveDefenceMechaIdsProtoBufRequest>(new MemoryStream(bytes));
                    //【100011：STARCRAFT_GATHERRESOURCE】
                    case TProto_Cmd.STARCRAFT_GATHERRESOURCE:
                        return Serializer.Deserialize<StarCraftGatherResourceProtoBufRequest>(new MemoryStream(bytes));
                    //【100012：STARCRAFT_BUYPLUNDERNUM】
                    case TProto_Cmd.STARCRAFT_BUYPLUNDERNUM:
                        return Serializer.Deserialize<StarCraftBuyPlunderNumProtoBufRequest>(new MemoryStream(bytes));
                    //【100013：STARCRAFT_CHECKCAPTUREPLAYER】
                    case TProto_Cmd.STARCRAFT_CHECKCAPTUREPLAYER:
                        return Serializer.Deserialize<StarCraftCheckCapturePlayerProtoBufRequest>(new MemoryStream(bytes));
                    //【100014：STARCRAFT_CHECKPLUNDERPLAYER】
                    case TProto_Cmd.STARCRAFT_CHECKPLUNDERPLAYER:
                        return Serializer.Deserialize<StarCraftCheckPlunderPlayerProtoBufRequest>(new MemoryStream(bytes));
                    //【100015：STARCRAFT_CAPTUREFIGHTREPORT】
                    case TProto_Cmd.STARCRAFT_CAPTUREFIGHTREPORT:
                        return Serializer.Deserialize<StarCraftCaptureFightReportProtoBufRequest>(new MemoryStream(bytes));
                    //【100016：STARCRAFT_PLUNDERFIGHTREPORT】
                    case TProto_Cmd.STARCRAFT_PLUNDERFIGHTREPORT:
                        return Serializer.Deserialize<StarCraftPlunderFightReportProtoBufRequest>(new MemoryStream(bytes));
                    //【100017：STARCRAFT_CAPTURESTARTFIGHT】
                    case TProto_Cmd.STARCRAFT_CAPTURESTARTFIGHT:
                        return Serializer.Deserialize<StarCraftCaptureStartFightProtoBufRequest>(new MemoryStream(bytes));
                    //【100018：STARCRAFT_PLUNDERSTARTFIGHT】
                    case TProto_Cmd.STARCRAFT_PLUNDERSTARTFIGHT:
                        return Serializer.Deserialize<StarCraftPlunderStartFightProtoBufRequest>(new MemoryStream(bytes));
                    //【100019：STARCRAFT_PLUNDERSEARCHPLAYER】
                    case TProto_Cmd.STARCRAFT_PLUNDERSEARCHPLAYER:
                        return Serializer.Deserialize<StarCraftPlunderSearchPlayerProtoBufRequest>(new MemoryStream(bytes));
                    //【100021：STARCRAFT_RESOURCEUNLOCK】
                    case TProto_Cmd.STARCRAFT_RESOURCEUNLOCK:
                        return Serializer.Deserialize<StarCraftResourceUnlockProtoBufRequest>(new MemoryStream(bytes));
                    //【100022：STARCRAFT_RESOURCEDETAIL】
                    case TProto_Cmd.STARCRAFT_RESOURCEDETAIL:
                        return Serializer.Deserialize<StarCraftResourceDetailProtoBufRequest>(new MemoryStream(bytes));
                    //【100023：STARCRAFT_RESOURCECHANGEPLAYER】
                    case TProto_Cmd.STARCRAFT_RESOURCECHANGEPLAYER:
                        return Serializer.Deserialize<StarCraftResourceChangePlayerProtoBufRequest>(new MemoryStream(bytes));
                    //【100024：STARCRAFT_PLUNDERVIEWPLAYER】
                    case TProto_Cmd.STARCRAFT_PLUNDERVIEWPLAYER:
                        return Serializer.Deserialize<StarCraftPlunderViewPlayerProtoBufRequest>(new MemoryStream(bytes));
                    //【100025：STARCRAFT_UPDATEMAININFO】
                    case TProto_Cmd.STARCRAFT_UPDATEMAININFO:
                        return Serializer.Deserialize<StarCraftUpdateMainInfoProtoBufRequest>(new MemoryStream(bytes));
                    //【100026：STARCRAFT_READDEFENCELOG】
                    case TProto_Cmd.STARCRAFT_READDEFENCELOG:
                        // Last request case; the response switch below lists the same nineteen
                        // commands in the same order.
                        return Serializer.Deserialize<StarCraftReadDefenceLogProtoBufRequest>(new MemoryStream(bytes));
                }
            }
            catch (Exception ex)
            {
                // Unity's Debug.LogException writes the exception and its stack trace to the
                // console. Nothing is rethrown, so the caller sees only the null from the return
                // below.
                Debug.LogException(ex);
            }
            // Reached both by an unknown command and by a caught exception, since every case
            // returns from inside the try.
            return null;
        }

        /// <summary>
        /// Same structure as getProtoBufRequestFrom, but each command decodes into its response
        /// class, for payloads coming back from the other side. The two methods must keep identical
        /// case lists, or a command will decode in one direction and yield null in the other.
        /// </summary>
        public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
        {
            try
            {
                switch (cmd)
                {
                    //【100004：STARCRAFT_GETMAININFO】
                    case TProto_Cmd.STARCRAFT_GETMAININFO:
                        return Serializer.Deserialize<StarCraftGetMainInfoProtoBufResponse>(new MemoryStream(bytes));
                    //【100005：STARCRAFT_ADDMYENEMY】
                    case TProto_Cmd.STARCRAFT_ADDMYENEMY:
                        return Serializer.Deserialize<StarCraftAddMyEnemyProtoBufResponse>(new MemoryStream(bytes));
                    //【100007：STARCRAFT_REMOVEMYENEMY】
                    case TProto_Cmd.STARCRAFT_REMOVEMYENEMY:
                        return Serializer.Deserialize<StarCraftRemoveMyEnemyProtoBufResponse>(new MemoryStream(bytes));
                    //【100010：STARCRAFT_SAVEDEFENCEMECHAIDS】
                    case TProto_Cmd.STARCRAFT_SAVEDEFENCEMECHAIDS:
                        return Serializer.Deserialize<StarCraftSaveDefenceMechaIdsProtoBufResponse>(new MemoryStream(bytes));
                    //【100011：STARCRAFT_GATHERRESOURCE】
                    case TProto_Cmd.STARCRAFT_GATHERRESOURCE:
                        return Serializer.Deserialize<StarCraftGatherResourceProtoBufResponse>(new MemoryStream(bytes));
                    //【100012：STARCRAFT_BUYPLUNDERNUM】
                    case TProto_Cmd.STARCRAFT_BUYPLUNDERNUM:
                        return Serializer.Deserialize<StarCraftBuyPlunderNumProtoBufResponse>(new MemoryStream(bytes));
                    //【100013：STARCRAFT_CHECKCAPTUREPLAYER】
                    case TProto_Cmd.STARCRAFT_CHECKCAPTUREPLAYER:
                        return Serializer.Deserialize<StarCraftCheckCapturePlayerProtoBufResponse>(new MemoryStream(bytes));
                    //【100014：STARCRAFT_CHECKPLUNDERPLAYER】
                    case TProto_Cmd.STARCRAFT_CHECKPLUNDERPLAYER:
                        return Serializer.Deserialize<StarCraftCheckPlunderPlayerProtoBufResponse>(new MemoryStream(bytes));
                    //【100015：STARCRAFT_CAPTUREFIGHTREPORT】
                    case TProto_Cmd.STARCRAFT_CAPTUREFIGHTREPORT:
                        return Serializer.Deserialize<StarCraftCaptureFightReportProtoBufResponse>(new MemoryStream(bytes));
                    //【100016：STARCRAFT_PLUNDERFIGHTREPORT】
                    case TProto_Cmd.STARCRAFT_PLUNDERFIGHTREPORT:
                        return Serializer.Deserialize<StarCraftPlunderFightReportProtoBufResponse>(new MemoryStream(bytes));
                    //【100017：STARCRAFT_CAPTURESTARTFIGHT】
                    case TProto_Cmd.STARCRAFT_CAPTURESTARTFIGHT:
                        return Serializer.Deserialize<StarCraftCaptureStartFightProtoBufResponse>(new MemoryStream(bytes));
                    //【100018：STARCRAFT_PLUNDERSTARTFIGHT】
                    case TProto_Cmd.STARCRAFT_PLUNDERSTARTFIGHT:
                        return Serializer.Deserialize<StarCraftPlunderStartFightProtoBufResponse>(new MemoryStream(bytes));
                    //【100019：STARCRAFT_PLUNDERSEARCHPLAYER】
                    case TProto_Cmd.STARCRAFT_PLUNDERSEARCHPLAYER:
                        return Serializer.Deserialize<StarCraftPlunderSearchPlayerProtoBufResponse>(new MemoryStream(bytes));
                    //【100021：STARCRAFT_RESOURCEUNLOCK】
                    case TProto_Cmd.STARCRAFT_RESOURCEUNLOCK:
                        return Serializer.Deserialize<StarCraftResourceUnlockProtoBufResponse>(new MemoryStream(bytes));
                    //【100022：STARCRAFT_RESOURCEDETAIL】
                    case TProto_Cmd.STARCRAFT_RESOURCEDETAIL:
                        return Serializer.Deserialize<StarCraftResourceDetailProtoBufResponse>(new MemoryStream(bytes));
                    //【100023：STARCRAFT_RESOURCECHANGEPLAYER】
                    case TProto_Cmd.STARCRAFT_RESOURCECHANGEPLAYER:
                        return Serializer.Deserialize<StarCraftResourceChangePlayerProtoBufResponse>(new MemoryStream(bytes));
                    //【100024：STARCRAFT_PLUNDERVIEWPLAYER】
                    case TProto_Cmd.STARCRAFT_PLUNDERVIEWPLAYER:
                        return Serializer.Deserialize<StarCraftPlunderViewPlayerProtoBufResponse>(new MemoryStream(bytes));
                    //【100025：STARCRAFT_UPDATEMAININFO】
                    case TProto_Cmd.STARCRAFT_UPDATEMAININFO:
                        return Serializer.Deserialize<StarCraftUpdateMainInfoProtoBufResponse>(new MemoryStream(bytes));
                    //【100026：STARCRAFT_READDEFENCELOG】
                    case TProto_Cmd.STARCRAFT_READDEFENCELOG:
                        return Serializer.Deserialize<StarCraftReadDefenceLogProtoBufResponse>(new MemoryStream(bytes));
                }
            }
            catch (Exception ex)
            {
                // A bad response payload shows up in the console, but it reaches the caller only
                // as the null returned below.
                Debug.LogException(ex);
            }
            return null;
        }

        /// <summary>
        /// Creates an empty request for cmd so the caller can set its fields before sending. Unlike
        /// the decoding methods it has no try block. Every call returns a new object, so instances
        /// are never shared between calls.
        /// </summary>
        public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
        {
            switch (cmd)
            {
                //【100004：STARCRAFT_GETMAININFO】
                case TProto_Cmd.STARCRAFT_GETMAININFO:
                    // The parameterless constructor leaves every field at its default, so the
                    // caller must fill in what the command needs before the message is serialized.
                    return new StarCraftGetMainInfoProtoBufRequest();
                //【100005：STARCRAFT_ADDMYENEMY】
                case TProto_Cmd.STARCRAFT_ADDMYENEMY:
                    return new StarCraftAddMyEnemyProtoBufRequest();
                //【100007：STARCRAFT_REMOVEMYENEMY】
                case TProto_Cmd.STARCRAFT_REMOVEMYENEMY:
                    return new StarCraftRemoveMyEnemyProtoBufRequest();
                //【100010：STARCRAFT_SAVEDEFENCEMECHAIDS】
                case TProto_Cmd.STARCRAFT_SAVEDEFENCEMECHAIDS:
                    return new StarCraftSaveDefenceMechaIdsProtoBufRequest();
                //【100011：STARCRAFT_GATHERRESOURCE】
                case TProto_Cmd.STARCRAFT_GATHERRESOURCE:
                    return new StarCraftGatherResourceProtoBufRequest();
                //【100012：STARCRAFT_BUYPLUNDERNUM】
                case TProto_Cmd.STARCRAFT_BUYPLUNDERNUM:
                    return new StarCraftBuyPlunderNumProtoBufRequest();
                //【100013：STARCRAFT_CHECKCAPTUREPLAYER】
                case TProto_Cmd.STARCRAFT_CHECKCAPTUREPLAYER:
                    return new StarCraftCheckCapturePlayerProtoBufRequest();
                //【100014：STARCRAFT_CHECKPLUNDERPLAYER】
                case TProto_Cmd.STARCRAFT_CHECKPLUNDERPLAYER:
                    return new StarCraftCheckPlunderPlayerProtoBufRequest();
                //【100015：STARCRAFT_CAPTUREFIGHTREPORT】
                case TProto_Cmd.STARCRAFT_CAPTUREFIGHTREPORT:
                    return new StarCraftCaptureFightReportProtoBufRequest();
                //【100016：STARCRAFT_PLUNDERFIGHTREPORT】
                case TProto_Cmd.STARCRAFT_PLUNDERFIGHTREPORT:
                    return new StarCraftPlunderFightReportProtoBufRequest();
                //【100017：STARCRAFT_CAPTURESTARTFIGHT】
                case TProto_Cmd.STARCRAFT_CAPTURESTARTFIGHT:
                    return new StarCraftCaptureStartFightProtoBufRequest();
                //【100018：STARCRAFT_PLUNDERSTARTFIGHT】
                case TProto_Cmd.STARCRAFT_PLUNDERSTARTFIGHT:
                    return new StarCraftPlunderStartFightProtoBufRequest();
                //【100019：STARCRAFT_PLUNDERSEARCHPLAYER】
                case TProto_Cmd.STARCRAFT_PLUNDERSEARCHPLAYER:
                    return new StarCraftPlunderSearchPlayerProtoBufRequest();
                //【100021：STARCRAFT_RESOURCEUNLOCK】
                case TProto_Cmd.STARCRAFT_RESOURCEUNLOCK:
                    return new StarCraftResourceUnlockProtoBufRequest();
                //【100022：STARCRAFT_RESOURCEDETAIL】
                case TProto_Cmd.STARCRAFT_RESOURCEDETAIL:
                    return new StarCraftResourceDetailProtoBufRequest();
                //【100023：STARCRAFT_RESOURCECHANGEPLAYER】
                case TProto_Cmd.STARCRAFT_RESOURCECHANGEPLAYER:
                    return new StarCraftResourceChangePlayerProtoBufRequest();
                //【100024：STARCRAFT_PLUNDERVIEWPLAYER】
                case TProto_Cmd.STARCRAFT_PLUNDERVIEWPLAYER:
                    return new StarCraftPlunderViewPlayerProtoBufRequest();
                //【100025：STARCRAFT_UPDATEMAININFO】
                case TProto_Cmd.STARCRAFT_UPDATEMAININFO:
                    return new StarCraftUpdateMainInfoProtoBufRequest();
                //【100026：STARCRAFT_READDEFENCELOG】
                case TProto_Cmd.STARCRAFT_READDEFENCELOG:
                    return new StarCraftReadDefenceLogProtoBufRequest();
            }
            // Null here means the command is not one of this helper's. It is not logged, so a
            // caller that uses the result unchecked fails at that point instead.
            return null;
        }

        /// <summary>
        /// Builds an empty response instance per command, mirroring newProtoBufRPCRequest. Each
        /// class it returns is one that getCmdFromRequest maps back to the same code named in the
        /// case comment.
        /// </summary>
        public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
        {
            switch (cmd)
            {
                //【100004：STARCRAFT_GETMAININFO】
                case TProto_Cmd.STARCRAFT_GETMAININFO:
                    return new StarCraftGetMainInfoProtoBufResponse();
                //【100005：STARCRAFT_ADDMYENEMY】
                case TProto_Cmd.STARCRAFT_ADDMYENEMY:
                    return new StarCraftAddMyEnemyProtoBufResponse();
                //【100007：STARCRAFT_REMOVEMYENEMY】
                case TProto_Cmd.STARCRAFT_REMOVEMYENEMY:
                    return new StarCraftRemoveMyEnemyProtoBufResponse();
                //【100010：STARCRAFT_SAVEDEFENCEMECHAIDS】
                case TProto_Cmd.STARCRAFT_SAVEDEFENCEMECHAIDS:
                    return new StarCraftSaveDefenceMechaIdsProtoBufResponse();
                //【100011：STARCRAFT_GATHERRESOURCE】
                case TProto_Cmd.STARCRAFT_GATHERRESOURCE:
                    return new StarCraftGatherResourceProtoBufResponse();
                //【100012：STARCRAFT_BUYPLUNDERNUM】
                case TProto_Cmd.STARCRAFT_BUYPLUNDERNUM:
                    return new StarCraftBuyPlunderNumProtoBufResponse();
                //【100013：STARCRAFT_CHECKCAPTUREPLAYER】
                case TProto_Cmd.STARCRAFT_CHECKCAPTUREPLAYER:
                    return new StarCraftCheckCapturePlayerProtoBufResponse();
                //【100014：STARCRAFT_CHECKPLUNDERPLAYER】
                case TProto_Cmd.STARCRAFT_CHECKPLUNDERPLAYER:
                    return new StarCraftCheckPlunderPlayerProtoBufResponse();
                //【100015：STARCRAFT_CAPTUREFIGHTREPORT】
                case TProto_Cmd.STARCRAFT_CAPTUREFIGHTREPORT:
                    return new StarCraftCaptureFightReportProtoBufResponse();
                //【100016：STARCRAFT_PLUNDERFIGHTREPORT】
                case TProto_Cmd.STARCRAFT_PLUNDERFIGHTREPORT:
                    return new StarCraftPlunderFightReportProtoBufResponse();
                //【100017：STARCRAFT_CAPTURESTARTFIGHT】
                case TProto_Cmd.STARCRAFT_CAPTURESTARTFIGHT:
                    return new StarCraftCaptureStartFightProtoBufResponse();
                //【100018：STARCRAFT_PLUNDERSTARTFIGHT】
                case TProto_Cmd.STARCRAFT_PLUNDERSTARTFIGHT:
                    return new StarCraftPlunderStartFightProtoBufResponse();
                //【100019：STARCRAFT_PLUNDERSEARCHPLAYER】
                case TProto_Cmd.STARCRAFT_PLUNDERSEARCHPLAYER:
                    return new StarCraftPlunderSearchPlayerProtoBufResponse();
                //【100021：STARCRAFT_RESOURCEUNLOCK】
                case TProto_Cmd.STARCRAFT_RESOURCEUNLOCK:
                    return new StarCraftResourceUnlockProtoBufResponse();
                //【100022：STARCRAFT_RESOURCEDETAIL】
                case TProto_Cmd.STARCRAFT_RESOURCEDETAIL:
                    return new StarCraftResourceDetailProtoBufResponse();
                //【100023：STARCRAFT_RESOURCECHANGEPLAYER】
                case TProto_Cmd.STARCRAFT_RESOURCECHANGEPLAYER:
                    return new StarCraftResourceChangePlayerProtoBufResponse();
                //【100024：STARCRAFT_PLUNDERVIEWPLAYER】
                case TProto_Cmd.STARCRAFT_PLUNDERVIEWPLAYER:
                    return new StarCraftPlunderViewPlayerProtoBufResponse();
                //【100025：STARCRAFT_UPDATEMAININFO】
                case TProto_Cmd.STARCRAFT_UPDATEMAININFO:
                    return new StarCraftUpdateMainInfoProtoBufResponse();
                //【100026：STARCRAFT_READDEFENCELOG】
                case TProto_Cmd.STARCRAFT_READDEFENCELOG:
                    return new StarCraftReadDefenceLogProtoBufResponse();
            }
            // Same silent null as the request factory for a command this helper does not list.
            return null;
        }

        /// <summary>
        /// Registers this instance as the handler for each of the nineteen commands it decodes, so
        /// a lookup by command in the shared map finds this object. The keys added here must match
        /// the cases in the four switches. A key registered without a case would route a command
        /// here only to get null back.
        /// </summary>
        public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
        {
            // A null map is ignored without error. Nothing is registered, and lookups for these
            // commands in whatever map is used later will miss.
            if (map != null)
            {
                // Dictionary.Add throws ArgumentException for a key that is already present.
                // Calling this twice on one map, or after another helper has claimed any of these
                // commands, throws partway through and leaves the keys added before the failing
                // one in the map.
                map.Add(TProto_Cmd.STARCRAFT_GETMAININFO, this);
                map.Add(TProto_Cmd.STARCRAFT_ADDMYENEMY, this);
                map.Add(TProto_Cmd.STARCRAFT_REMOVEMYENEMY, this);
                map.Add(TProto_Cmd.STARCRAFT_SAVEDEFENCEMECHAIDS, this);
                map.Add(TProto_Cmd.STARCRAFT_GATHERRESOURCE, this);
                map.Add(TProto_Cmd.STARCRAFT_BUYPLUNDERNUM, this);
                map.Add(TProto_Cmd.STARCRAFT_CHECKCAPTUREPLAYER, this);
                map.Add(TProto_Cmd.STARCRAFT_CHECKPLUNDERPLAYER, this);
                map.Add(TProto_Cmd.STARCRAFT_CAPTUREFIGHTREPORT, this);
                map.Add(TProto_Cmd.STARCRAFT_PLUNDERFIGHTREPORT, this);
                map.Add(TProto_Cmd.STARCRAFT_CAPTURESTARTFIGHT, this);
                map.Add(TProto_Cmd.STARCRAFT_PLUNDERSTARTFIGHT, this);
                map.Add(TProto_Cmd.STARCRAFT_PLUNDERSEARCHPLAYER, this);
                map.Add(TProto_Cmd.STARCRAFT_RESOURCEUNLOCK, this);
                map.Add(TProto_Cmd.STARCRAFT_RESOURCEDETAIL, this);
                map.Add(TProto_Cmd.STARCRAFT_RESOURCECHANGEPLAYER, this);
                map.Add(TProto_Cmd.STARCRAFT_PLUNDERVIEWPLAYER, this);
                map.Add(TProto_Cmd.STARCRAFT_UPDATEMAININFO, this);
                // Last key. A new StarCraft command needs a line here, a case in each of the four
                // switches and a branch in getCmdFromRequest.
                map.Add(TProto_Cmd.STARCRAFT_READDEFENCELOG, this);
            }
        }
    }
}
