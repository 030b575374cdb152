/*
 * Links the guard-base family of RPC messages to numeric command codes and to TProto_Cmd values,
 * all through type checks and switches over the same nine operations. A caller can look this
 * helper up in a shared dictionary by command, since it registers itself there under each of its
 * nine commands. From the helper, a caller can build an empty message to fill in, turn received
 * bytes into the matching protobuf-net class, or map a message object back to its integer code. No
 * state is kept between calls, so any method can be called at any time and in any order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{
    public class GuardBaseProtoRpcCmdHelper : ProtoRpcCmdHelper
    {
        /// <summary>
        /// Tests the pairs in order, and a request and its response give the same code. For
        /// example, a GuardBaseMopUpProtoBufResponse fails the first three tests, matches the
        /// fourth and returns 230004. A null argument fails every `is` test and falls through to
        /// the default.
        /// </summary>
        public int getCmdFromRequest(object obj)
        {
        if (obj is GuardBaseGetBastionListProtoBufRequest || obj is GuardBaseGetBastionListProtoBufResponse)
            return 230001;
        if (obj is GuardBaseBeginPkForBastionProtoBufRequest || obj is GuardBaseBeginPkForBastionProtoBufResponse)
            return 230002;
        if (obj is GuardBaseReportResultPKProtoBufRequest || obj is GuardBaseReportResultPKProtoBufResponse)
            return 230003;
        if (obj is GuardBaseMopUpProtoBufRequest || obj is GuardBaseMopUpProtoBufResponse)
            return 230004;
        if (obj is GuardBaseResetPKBastionProtoBufRequest || obj is GuardBaseResetPKBastionProtoBufResponse)
            return 230005;
        if (obj is GuardBaseGetOwnRankProtoBufRequest || obj is GuardBaseGetOwnRankProtoBufResponse)
            return 230006;
        if (obj is GuardBaseBuyFinishMopUpProtoBufRequest || obj is GuardBaseBuyFinishMopUpProtoBufResponse)
            return 230007;
        if (obj is GuardBasePickUpRewardProtoBufRequest || obj is GuardBasePickUpRewardProtoBufResponse)
            return 230008;
        if (obj is GuardBaseMopUpPreViewProtoBufRequest || obj is GuardBaseMopUpPreViewProtoBufResponse)
            return 230009;

            // Returned for any object outside this family, including null, so callers should check
            // for it before treating the result as a valid code.
            return -2499;
        }

        /// <summary>
        /// Chooses the request class from cmd and lets protobuf-net read the whole byte array into
        /// it. A cmd with no case leaves the switch without returning and ends at the null below.
        /// </summary>
        public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd,byte[] bytes){
            try
            {
                switch(cmd)
                {
                   // These nine cases should stay in step with the other switches, with
                   // getCmdFromRequest and with the registration list, so that a command added in
                   // one place resolves the same way everywhere.
                   case TProto_Cmd.GUARDBASE_GETBASTIONLIST:
                       return Serializer.Deserialize<GuardBaseGetBastionListProtoBufRequest>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_BEGINPKFORBASTION:
                       return Serializer.Deserialize<GuardBaseBeginPkForBastionProtoBufRequest>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_REPORTRESULTPK:
                       return Serializer.Deserialize<GuardBaseReportResultPKProtoBufRequest>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_MOPUP:
                       return Serializer.Deserialize<GuardBaseMopUpProtoBufRequest>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_RESETPKBASTION:
                       return Serializer.Deserialize<GuardBaseResetPKBastionProtoBufRequest>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_GETOWNRANK:
                       return Serializer.Deserialize<GuardBaseGetOwnRankProtoBufRequest>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_BUYFINISHMOPUP:
                       return Serializer.Deserialize<GuardBaseBuyFinishMopUpProtoBufRequest>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_PICKUPREWARD:
                       return Serializer.Deserialize<GuardBasePickUpRewardProtoBufRequest>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_MOPUPPREVIEW:
                       return Serializer.Deserialize<GuardBaseMopUpPreViewProtoBufRequest>(new MemoryStream(bytes));

                }
            }catch(Exception e){
                // The exception is logged to the Unity console and not rethrown. A null bytes
                // array, which makes the MemoryStream constructor throw, or a malformed payload
                // both end here.
                Debug.LogException(e);
            }
            // Null therefore means either an unknown command or a failed decode, and the caller
            // cannot tell which from the return value alone.
            return null;
        }

        /// <summary>
        /// Mirrors the request decoder but builds the response class for cmd, with the same
        /// handling: a command with no case, a null array or bad bytes all give null, and only
        /// failures caught in the try are logged.
        /// </summary>
        public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd,byte[] bytes){
            try
            {
                switch(cmd)
                {
                   case TProto_Cmd.GUARDBASE_GETBASTIONLIST:
                       return Serializer.Deserialize<GuardBaseGetBastionListProtoBufResponse>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_BEGINPKFORBASTION:
                       return Serializer.Deserialize<GuardBaseBeginPkForBastionProtoBufResponse>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_REPORTRESULTPK:
                       return Serializer.Deserialize<GuardBaseReportResultPKProtoBufResponse>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_MOPUP:
                       return Serializer.Deserialize<GuardBaseMopUpProtoBufResponse>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_RESETPKBASTION:
                       return Serializer.Deserialize<GuardBaseResetPKBastionProtoBufResponse>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_GETOWNRANK:
                       return Serializer.Deserialize<GuardBaseGetOwnRankProtoBufResponse>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_BUYFINISHMOPUP:
                       return Serializer.Deserialize<GuardBaseBuyFinishMopUpProtoBufResponse>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_PICKUPREWARD:
                       return Serializer.Deserialize<GuardBasePickUpRewardProtoBufResponse>(new MemoryStream(bytes));
                   case TProto_Cmd.GUARDBASE_MOPUPPREVIEW:
                       return Serializer.Deserialize<GuardBaseMopUpPreViewProtoBufResponse>(new MemoryStream(bytes));

                }
            }catch(Exception e){
                Debug.LogException(e);
            }
            return null;
        }

        /// <summary>
        /// Gives a new, empty request object with default field values for the caller to fill
        /// before sending, or null when cmd is not one of this family's nine commands.
        /// </summary>
        public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd){
            switch(cmd)
            {
                   case TProto_Cmd.GUARDBASE_GETBASTIONLIST:
                        return new GuardBaseGetBastionListProtoBufRequest();
                   case TProto_Cmd.GUARDBASE_BEGINPKFORBASTION:
                        return new GuardBaseBeginPkForBastionProtoBufRequest();
                   case TProto_Cmd.GUARDBASE_REPORTRESULTPK:
                        return new GuardBaseReportResultPKProtoBufRequest();
                   case TProto_Cmd.GUARDBASE_MOPUP:
                        return new GuardBaseMopUpProtoBufRequest();
                   case TProto_Cmd.GUARDBASE_RESETPKBASTION:
                        return new GuardBaseResetPKBastionProtoBufRequest();
                   case TProto_Cmd.GUARDBASE_GETOWNRANK:
                        return new GuardBaseGetOwnRankProtoBufRequest();
                   case TProto_Cmd.GUARDBASE_BUYFINISHMOPUP:
                        return new GuardBaseBuyFinishMopUpProtoBufRequest();
                   case TProto_Cmd.GUARDBASE_PICKUPREWARD:
                        return new GuardBasePickUpRewardProtoBufRequest();
                   case TProto_Cmd.GUARDBASE_MOPUPPREVIEW:
                        return new GuardBaseMopUpPreViewProtoBufRequest();

            }
            return null;
        }
        
        /// <summary>
        /// Gives a new, empty response object for cmd in the same way, and null for any command
        /// outside this family.
        /// </summary>
        public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd){
            switch(cmd)
            {
                   case TProto_Cmd.GUARDBASE_GETBASTIONLIST:
                        return new GuardBaseGetBastionListProtoBufResponse();
                   case TProto_Cmd.GUARDBASE_BEGINPKFORBASTION:
                        return new GuardBaseBeginPkForBastionProtoBufResponse();
                   case TProto_Cmd.GUARDBASE_REPORTRESULTPK:
                        return new GuardBaseReportResultPKProtoBufResponse();
                   case TProto_Cmd.GUARDBASE_MOPUP:
                        return new GuardBaseMopUpProtoBufResponse();
                   case TProto_Cmd.GUARDBASE_RESETPKBASTION:
                        return new GuardBaseResetPKBastionProtoBufResponse();
                   case TProto_Cmd.GUARDBASE_GETOWNRANK:
                        return new GuardBaseGetOwnRankProtoBufResponse();
                   case TProto_Cmd.GUARDBASE_BUYFINISHMOPUP:
                        return new GuardBaseBuyFinishMopUpProtoBufResponse();
                   case TProto_Cmd.GUARDBASE_PICKUPREWARD:
                        return new GuardBasePickUpRewardProtoBufResponse();
                   case TProto_Cmd.GUARDBASE_MOPUPPREVIEW:
                        return new GuardBaseMopUpPreViewProtoBufResponse();

            }
            return null;
        }

        /// <summary>
        /// Stores this same instance under every command it handles, so a dispatcher can find the
        /// helper from a command alone. A null map is ignored silently.
        /// </summary>
        public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd,ProtoRpcCmdHelper> map)
        {
            if(map != null)
            {
                // Dictionary.Add throws ArgumentException when a key already exists. Registering
                // twice into one map, or after another helper has claimed one of these commands,
                // stops at that key, and the entries added before it stay in the map.
                map.Add(TProto_Cmd.GUARDBASE_GETBASTIONLIST,this);
                map.Add(TProto_Cmd.GUARDBASE_BEGINPKFORBASTION,this);
                map.Add(TProto_Cmd.GUARDBASE_REPORTRESULTPK,this);
                map.Add(TProto_Cmd.GUARDBASE_MOPUP,this);
                map.Add(TProto_Cmd.GUARDBASE_RESETPKBASTION,this);
                map.Add(TProto_Cmd.GUARDBASE_GETOWNRANK,this);
                map.Add(TProto_Cmd.GUARDBASE_BUYFINISHMOPUP,this);
                map.Add(TProto_Cmd.GUARDBASE_PICKUPREWARD,this);
                map.Add(TProto_Cmd.GUARDBASE_MOPUPPREVIEW,this);
                }
        }
    }
}
