/*
 * Maps the six assistant RPC commands to their protobuf request and response message types, in
 * both directions. A caller registers this helper in a dictionary keyed by TProto_Cmd. It then
 * looks the helper up by command to create empty messages or to decode received bytes.
 * getCmdFromRequest goes the other way, turning a message object back into its integer command
 * code. No state is kept: each method is a switch on type or command, and input it does not match
 * yields null or -2499.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameprotorpc;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.assistant
{

/// <summary>
/// Implements ProtoRpcCmdHelper for the assistant commands; one instance serves all six, since
/// regProtoRpcCmdHelperMap registers the same object under each key.
/// </summary>
public class AssistantProtoRpcCmdHelper : ProtoRpcCmdHelper
{
    public AssistantProtoRpcCmdHelper()
    {
    }

    /// <summary>
    /// Tests the runtime type of obj against each request/response pair in turn and returns the
    /// first match; a request and its response share one code, so an
    /// AssistantStarUpProtoBufResponse yields 11000004 just like the request.
    /// </summary>
    public int getCmdFromRequest(object obj)
    {
        if (obj is AssistantGetAssisantInfoProtoBufRequest || obj is AssistantGetAssisantInfoProtoBufResponse)
        {
            return 11000001;
        }
        if (obj is AssistantActivateProtoBufRequest || obj is AssistantActivateProtoBufResponse)
        {
            return 11000002;
        }
        if (obj is AssistantLevelUpProtoBufRequest || obj is AssistantLevelUpProtoBufResponse)
        {
            return 11000003;
        }
        if (obj is AssistantStarUpProtoBufRequest || obj is AssistantStarUpProtoBufResponse)
        {
            return 11000004;
        }
        if (obj is AssistantRebirthProtoBufRequest || obj is AssistantRebirthProtoBufResponse)
        {
            return 11000005;
        }
        if (obj is AssistantChooseAssistantProtoBufRequest || obj is AssistantChooseAssistantProtoBufResponse)
        {
            return 11000006;
        }
        // Reached for null or for any type outside the six pairs, because every is check is false
        // for null.
        return -2499;
    }

    /// <summary>
    /// Decodes bytes with protobuf-net as the request type paired with cmd; the set of cases must
    /// stay in step with newProtoBufRPCRequest and regProtoRpcCmdHelperMap.
    /// </summary>
    public ProtoBuf.IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
    {
        try
        {
            switch (cmd)
            {
                case TProto_Cmd.ASSISTANT_GETASSISANTINFO:
                    return ProtoBuf.Serializer.Deserialize<AssistantGetAssisantInfoProtoBufRequest>(new System.IO.MemoryStream(bytes));
                case TProto_Cmd.ASSISTANT_ACTIVATE:
                    return ProtoBuf.Serializer.Deserialize<AssistantActivateProtoBufRequest>(new System.IO.MemoryStream(bytes));
                case TProto_Cmd.ASSISTANT_LEVELUP:
                    return ProtoBuf.Serializer.Deserialize<AssistantLevelUpProtoBufRequest>(new System.IO.MemoryStream(bytes));
                case TProto_Cmd.ASSISTANT_STARUP:
                    return ProtoBuf.Serializer.Deserialize<AssistantStarUpProtoBufRequest>(new System.IO.MemoryStream(bytes));
                case TProto_Cmd.ASSISTANT_REBIRTH:
                    return ProtoBuf.Serializer.Deserialize<AssistantRebirthProtoBufRequest>(new System.IO.MemoryStream(bytes));
                case TProto_Cmd.ASSISTANT_CHOOSEASSISTANT:
                    return ProtoBuf.Serializer.Deserialize<AssistantChooseAssistantProtoBufRequest>(new System.IO.MemoryStream(bytes));
            }
        }
        catch(Exception ex)
        {
            // A deserialization failure is logged through Unity and becomes a null result instead
            // of propagating; this includes malformed bytes, or a null array, which makes the
            // MemoryStream constructor throw.
            Debug.LogException(ex);
        }
        // Also reached when cmd is not one of the six assistant commands, so callers cannot tell
        // an unknown command from a decode failure by the result alone.
        return null;
    }

    /// <summary>
    /// Response-side mirror of getProtoBufRequestFrom, with the same rules: null on failure and
    /// null for an unknown command.
    /// </summary>
    public ProtoBuf.IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
    {
        try
        {
            switch(cmd)
            {
                case TProto_Cmd.ASSISTANT_GETASSISANTINFO:
                    return ProtoBuf.Serializer.Deserialize<AssistantGetAssisantInfoProtoBufResponse>(new System.IO.MemoryStream(bytes));
                case TProto_Cmd.ASSISTANT_ACTIVATE:
                    return ProtoBuf.Serializer.Deserialize<AssistantActivateProtoBufResponse>(new System.IO.MemoryStream(bytes));
                case TProto_Cmd.ASSISTANT_LEVELUP:
                    return ProtoBuf.Serializer.Deserialize<AssistantLevelUpProtoBufResponse>(new System.IO.MemoryStream(bytes));
                case TProto_Cmd.ASSISTANT_STARUP:
                    return ProtoBuf.Serializer.Deserialize<AssistantStarUpProtoBufResponse>(new System.IO.MemoryStream(bytes));
                case TProto_Cmd.ASSISTANT_REBIRTH:
                    return ProtoBuf.Serializer.Deserialize<AssistantRebirthProtoBufResponse>(new System.IO.MemoryStream(bytes));
                case TProto_Cmd.ASSISTANT_CHOOSEASSISTANT:
                    return ProtoBuf.Serializer.Deserialize<AssistantChooseAssistantProtoBufResponse>(new System.IO.MemoryStream(bytes));
            }
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
        return null;
    }

    /// <summary>
    /// Creates an empty request message for cmd, for the caller to fill in; an unknown cmd gives
    /// null.
    /// </summary>
    public ProtoBuf.IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
    {
        switch(cmd)
        {
            case TProto_Cmd.ASSISTANT_GETASSISANTINFO:
                return new AssistantGetAssisantInfoProtoBufRequest();
            case TProto_Cmd.ASSISTANT_ACTIVATE:
                return new AssistantActivateProtoBufRequest();
            case TProto_Cmd.ASSISTANT_LEVELUP:
                return new AssistantLevelUpProtoBufRequest();
            case TProto_Cmd.ASSISTANT_STARUP:
                return new AssistantStarUpProtoBufRequest();
            case TProto_Cmd.ASSISTANT_REBIRTH:
                return new AssistantRebirthProtoBufRequest();
            case TProto_Cmd.ASSISTANT_CHOOSEASSISTANT:
                return new AssistantChooseAssistantProtoBufRequest();
        }
        return null;
    }

    /// <summary>
    /// Same as newProtoBufRPCRequest, but builds the response message type for cmd.
    /// </summary>
    public ProtoBuf.IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
    {
        switch(cmd)
        {
            case TProto_Cmd.ASSISTANT_GETASSISANTINFO:
                return new AssistantGetAssisantInfoProtoBufResponse();
            case TProto_Cmd.ASSISTANT_ACTIVATE:
                return new AssistantActivateProtoBufResponse();
            case TProto_Cmd.ASSISTANT_LEVELUP:
                return new AssistantLevelUpProtoBufResponse();
            case TProto_Cmd.ASSISTANT_STARUP:
                return new AssistantStarUpProtoBufResponse();
            case TProto_Cmd.ASSISTANT_REBIRTH:
                return new AssistantRebirthProtoBufResponse();
            case TProto_Cmd.ASSISTANT_CHOOSEASSISTANT:
                return new AssistantChooseAssistantProtoBufResponse();
        }
        return null;
    }

    /// <summary>
    /// A null map is ignored. Dictionary.Add throws if a key is already present, so calling this
    /// twice on the same map, or after another helper has claimed one of these commands, fails
    /// partway through with the earlier keys already added.
    /// </summary>
    public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
    {
        if(map != null)
        {
            map.Add(TProto_Cmd.ASSISTANT_GETASSISANTINFO, this);
            map.Add(TProto_Cmd.ASSISTANT_ACTIVATE, this);
            map.Add(TProto_Cmd.ASSISTANT_LEVELUP, this);
            map.Add(TProto_Cmd.ASSISTANT_STARUP, this);
            map.Add(TProto_Cmd.ASSISTANT_REBIRTH, this);
            map.Add(TProto_Cmd.ASSISTANT_CHOOSEASSISTANT, this);
        }
    }
}
}
