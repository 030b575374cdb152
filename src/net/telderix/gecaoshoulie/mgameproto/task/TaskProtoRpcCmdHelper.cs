/*
 * Maps the five task commands to their protobuf request and response types so a generic RPC layer
 * can route them. A message object is turned into a numeric command code, raw bytes are
 * deserialized into the matching message for a TProto_Cmd, or an empty message is created for one.
 * Each method checks the same five commands, so adding a command means extending every method and
 * the registration list together. Registration stores this single instance as the handler for all
 * five commands in a shared dictionary. The shared map is then used to find the helper for a
 * command.
 */
namespace net.telderix.gecaoshoulie.mgameproto.task
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameprotorpc;
    using ProtoBuf;
    using UnityEngine;

    /// <summary>
    /// Holds no state, so one instance can serve every task command it registers.
    /// </summary>
    public class TaskProtoRpcCmdHelper : ProtoRpcCmdHelper
    {
        /// <summary>
        /// A request and its response share one code, so callers can pass either direction of a
        /// message. For example, a TaskFinishedTaskProtoBufResponse yields 3400004, just as its
        /// request does.
        /// </summary>
        public int getCmdFromRequest(object obj)
        {
            if ((obj is TaskGetTaskInProgressProtoBufRequest) || (obj is TaskGetTaskInProgressProtoBufResponse))
            {
                return 3400001;
            }
            if ((obj is TaskRequestingTaskProtoBufRequest) || (obj is TaskRequestingTaskProtoBufResponse))
            {
                return 3400003;
            }
            if ((obj is TaskFinishedTaskProtoBufRequest) || (obj is TaskFinishedTaskProtoBufResponse))
            {
                return 3400004;
            }
            if ((obj is TaskTouchTaskTargetProtoBufRequest) || (obj is TaskTouchTaskTargetProtoBufResponse))
            {
                return 3400005;
            }
            if ((obj is TaskFetchAllCareerRewardProtoBufRequest) || (obj is TaskFetchAllCareerRewardProtoBufResponse))
            {
                return 3400006;
            }
            // Any object outside these five pairs, null included, falls through to this fixed
            // fallback value instead of throwing.
            return -2499;
        }

        /// <summary>
        /// Reads the whole byte array as the request type bound to cmd, with protobuf-net's
        /// Serializer reading from a fresh MemoryStream.
        /// </summary>
        public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
        {
            try
            {
                if (cmd == TProto_Cmd.TASK_GETTASKINPROGRESS)
                {
                    return Serializer.Deserialize<TaskGetTaskInProgressProtoBufRequest>(new MemoryStream(bytes));
                }
                if (cmd == TProto_Cmd.TASK_REQUESTINGTASK)
                {
                    return Serializer.Deserialize<TaskRequestingTaskProtoBufRequest>(new MemoryStream(bytes));
                }
                if (cmd == TProto_Cmd.TASK_FINISHEDTASK)
                {
                    return Serializer.Deserialize<TaskFinishedTaskProtoBufRequest>(new MemoryStream(bytes));
                }
                if (cmd == TProto_Cmd.TASK_TOUCHTASKTARGET)
                {
                    return Serializer.Deserialize<TaskTouchTaskTargetProtoBufRequest>(new MemoryStream(bytes));
                }
                if (cmd == TProto_Cmd.TASK_FETCHALLCAREERREWARD)
                {
                    return Serializer.Deserialize<TaskFetchAllCareerRewardProtoBufRequest>(new MemoryStream(bytes));
                }
            }
            catch (Exception exception)
            {
                // Malformed bytes or a null array raise an exception here, which is logged and not
                // rethrown, so the caller only sees a null result.
                Debug.LogException(exception);
            }
            // Null comes back both for a command this helper does not handle and for a failed
            // parse, and callers cannot tell the two apart.
            return null;
        }

        /// <summary>
        /// Mirrors the request decoder for the response type of each command, with the same logging
        /// and null result on failure or an unknown command.
        /// </summary>
        public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
        {
            try
            {
                if (cmd == TProto_Cmd.TASK_GETTASKINPROGRESS)
                {
                    return Serializer.Deserialize<TaskGetTaskInProgressProtoBufResponse>(new MemoryStream(bytes));
                }
                if (cmd == TProto_Cmd.TASK_REQUESTINGTASK)
                {
                    return Serializer.Deserialize<TaskRequestingTaskProtoBufResponse>(new MemoryStream(bytes));
                }
                if (cmd == TProto_Cmd.TASK_FINISHEDTASK)
                {
                    return Serializer.Deserialize<TaskFinishedTaskProtoBufResponse>(new MemoryStream(bytes));
                }
                if (cmd == TProto_Cmd.TASK_TOUCHTASKTARGET)
                {
                    return Serializer.Deserialize<TaskTouchTaskTargetProtoBufResponse>(new MemoryStream(bytes));
                }
                if (cmd == TProto_Cmd.TASK_FETCHALLCAREERREWARD)
                {
                    return Serializer.Deserialize<TaskFetchAllCareerRewardProtoBufResponse>(new MemoryStream(bytes));
                }
            }
            catch (Exception exception)
            {
                Debug.LogException(exception);
            }
            return null;
        }

        /// <summary>
        /// Returns a new, empty request for cmd, or null when cmd is not one of the five task
        /// commands.
        /// </summary>
        public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
        {
            if (cmd == TProto_Cmd.TASK_GETTASKINPROGRESS)
            {
                return new TaskGetTaskInProgressProtoBufRequest();
            }
            if (cmd == TProto_Cmd.TASK_REQUESTINGTASK)
            {
                return new TaskRequestingTaskProtoBufRequest();
            }
            if (cmd == TProto_Cmd.TASK_FINISHEDTASK)
            {
                return new TaskFinishedTaskProtoBufRequest();
            }
            if (cmd == TProto_Cmd.TASK_TOUCHTASKTARGET)
            {
                return new TaskTouchTaskTargetProtoBufRequest();
            }
            if (cmd == TProto_Cmd.TASK_FETCHALLCAREERREWARD)
            {
                return new TaskFetchAllCareerRewardProtoBufRequest();
            }
            return null;
        }

        /// <summary>
        /// Counterpart of the request factory, producing an empty response of the type the response
        /// decoder would build for the same cmd.
        /// </summary>
        public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
        {
            if (cmd == TProto_Cmd.TASK_GETTASKINPROGRESS)
            {
                return new TaskGetTaskInProgressProtoBufResponse();
            }
            if (cmd == TProto_Cmd.TASK_REQUESTINGTASK)
            {
                return new TaskRequestingTaskProtoBufResponse();
            }
            if (cmd == TProto_Cmd.TASK_FINISHEDTASK)
            {
                return new TaskFinishedTaskProtoBufResponse();
            }
            if (cmd == TProto_Cmd.TASK_TOUCHTASKTARGET)
            {
                return new TaskTouchTaskTargetProtoBufResponse();
            }
            if (cmd == TProto_Cmd.TASK_FETCHALLCAREERREWARD)
            {
                return new TaskFetchAllCareerRewardProtoBufResponse();
            }
            return null;
        }

        /// <summary>
        /// A null map is ignored without error, so nothing is registered and no exception is
        /// raised.
        /// </summary>
        public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
        {
            if (map != null)
            {
                // Dictionary.Add throws on a key that is already present, so calling this twice on
                // one map throws. A map where another helper already holds one of these commands
                // throws too, and the keys added before the clash stay in the map.
                map.Add(TProto_Cmd.TASK_GETTASKINPROGRESS, this);
                map.Add(TProto_Cmd.TASK_REQUESTINGTASK, this);
                map.Add(TProto_Cmd.TASK_FINISHEDTASK, this);
                map.Add(TProto_Cmd.TASK_TOUCHTASKTARGET, this);
                map.Add(TProto_Cmd.TASK_FETCHALLCAREERREWARD, this);
            }
        }
    }
}
