/*
 * Translates between the five CRUD message classes and their TProto_Cmd codes for the protobuf RPC
 * layer. getCmdFromRequest turns a message object into a command number. The two
 * getProtoBuf...From methods turn received bytes plus a command back into the matching request or
 * response object through protobuf-net. The two new... methods build blank messages for a command.
 * regProtoRpcCmdHelperMap puts this one instance under all five commands in a shared dictionary,
 * so a lookup of any of those commands reaches these methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.common;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameprotorpc;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.crud
{
    /// <summary>
    /// Holds no fields of its own, so a single instance can serve every command it registers.
    /// </summary>
    public class CRUDProtoRpcCmdHelper : ProtoRpcCmdHelper
    {
        /***
	 * 构造函数
	 */		
        public CRUDProtoRpcCmdHelper()
           : base()
        {

        }

        /***
         * 根据给定的对象获取这个对象是哪个ProtoBuf RPC Cmd
         * @param obj 给定对象
         * @returns int cmd
         */
        public int getCmdFromRequest(object obj)
        {
            // The request and response types of one operation share a command, so an object from
            // either side maps to the same number; for example a CRUDupdateDbBeanProtoBufResponse
            // yields CRUD_UPDATEDBBEAN cast to int.
            if (obj is CRUDaddDbBeanforIdProtoBufRequest || obj is CRUDaddDbBeanforIdProtoBufResponse)
            {
                return (int)TProto_Cmd.CRUD_ADDDBBEANFORID;
            }
            if (obj is CRUDupdateDbBeanProtoBufRequest || obj is CRUDupdateDbBeanProtoBufResponse)
            {
                return (int)TProto_Cmd.CRUD_UPDATEDBBEAN;
            }
            if (obj is CRUDgetDbBeanbyIdProtoBufRequest || obj is CRUDgetDbBeanbyIdProtoBufResponse)
            {
                return (int)TProto_Cmd.CRUD_GETDBBEANBYID;
            }
            if (obj is CRUDdelDbBeanbyIdProtoBufRequest || obj is CRUDdelDbBeanbyIdProtoBufResponse)
            {
                return (int)TProto_Cmd.CRUD_DELDBBEANBYID;
            }
            if (obj is CRUDqueryDbBeanProtoBufRequest || obj is CRUDqueryDbBeanProtoBufResponse)
            {
                return (int)TProto_Cmd.CRUD_QUERYDBBEAN;
            }
            // Reached for null and for any object outside the ten CRUD message types, because an
            // is-test on null is false; callers must treat this value as no match.
            return -2499;
        }

        /***
         * 根据给定的bytes数据从指定命令字中解析出指定ProtoBuf消息对象， 这是一个request，由客户端使用
         * @param cmd
         * @param bytes
         * @returns
         */
        public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
        {
            // A null byte array makes the MemoryStream constructor throw, and bytes that fail to
            // parse make the deserializer throw; both land in the catch below, so failure shows up
            // only as a logged exception and a null result.
            try
            {
                switch (cmd)
                {
                    case TProto_Cmd.CRUD_ADDDBBEANFORID:
                        return Serializer.Deserialize<CRUDaddDbBeanforIdProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.CRUD_UPDATEDBBEAN:
                        return Serializer.Deserialize<CRUDupdateDbBeanProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.CRUD_GETDBBEANBYID:
                        return Serializer.Deserialize<CRUDgetDbBeanbyIdProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.CRUD_DELDBBEANBYID:
                        return Serializer.Deserialize<CRUDdelDbBeanbyIdProtoBufRequest>(new MemoryStream(bytes));
                    case TProto_Cmd.CRUD_QUERYDBBEAN:
                        return Serializer.Deserialize<CRUDqueryDbBeanProtoBufRequest>(new MemoryStream(bytes));
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            // Also returned when the command is not one of the five CRUD commands, so null does
            // not tell an unknown command apart from bad data.
            return null;
        }

        /***
         * 根据给定的bytes数据从指定命令字中解析出指定ProtoBuf消息对象， 这是一个response，由服务端使用
         * @param cmd
         * @param bytes
         * @returns
         */
        public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
        {
            try
            {
            // Same dispatch as getProtoBufRequestFrom but reading response types, so the caller
            // must pick the method that matches the direction of the message.
            switch (cmd)
            {
                    case TProto_Cmd.CRUD_ADDDBBEANFORID:
                        return Serializer.Deserialize<CRUDaddDbBeanforIdProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.CRUD_UPDATEDBBEAN:
                        return Serializer.Deserialize<CRUDupdateDbBeanProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.CRUD_GETDBBEANBYID:
                        return Serializer.Deserialize<CRUDgetDbBeanbyIdProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.CRUD_DELDBBEANBYID:
                        return Serializer.Deserialize<CRUDdelDbBeanbyIdProtoBufResponse>(new MemoryStream(bytes));
                    case TProto_Cmd.CRUD_QUERYDBBEAN:
                        return Serializer.Deserialize<CRUDqueryDbBeanProtoBufResponse>(new MemoryStream(bytes));
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            // Null here likewise covers an unknown command, null bytes and bytes that fail to
            // parse.
            return null;
        }

        /***
         * 根据给定的命令字创建一个自己的ProtoBufRPC请求对象
         * @param cmd
         * @returns IExtensible
         */    
        public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
        {
            // Builds a new instance on each call, so two callers never share one message object.
            switch (cmd)
            {
                case TProto_Cmd.CRUD_ADDDBBEANFORID:
                    return new CRUDaddDbBeanforIdProtoBufRequest();
                case TProto_Cmd.CRUD_UPDATEDBBEAN:
                    return new CRUDupdateDbBeanProtoBufRequest();
                case TProto_Cmd.CRUD_GETDBBEANBYID:
                    return new CRUDgetDbBeanbyIdProtoBufRequest();
                case TProto_Cmd.CRUD_DELDBBEANBYID:
                    return new CRUDdelDbBeanbyIdProtoBufRequest();
                case TProto_Cmd.CRUD_QUERYDBBEAN:
                    return new CRUDqueryDbBeanProtoBufRequest();
            }
            // Null for any command this helper does not own.
            return null;
        }

        /***
         * 根据给定的命令字创建一个自己的ProtoBufRPC响应对象
         * @param cmd
         * @returns
         */
        public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
        {
            // Mirror of newProtoBufRPCRequest for the response types; its cases must stay in step
            // with getProtoBufResponseFrom and getCmdFromRequest so that each command maps to the
            // same pair of classes everywhere.
            switch (cmd)
            {
                case TProto_Cmd.CRUD_ADDDBBEANFORID:
                    return new CRUDaddDbBeanforIdProtoBufResponse();
                case TProto_Cmd.CRUD_UPDATEDBBEAN:
                    return new CRUDupdateDbBeanProtoBufResponse();
                case TProto_Cmd.CRUD_GETDBBEANBYID:
                    return new CRUDgetDbBeanbyIdProtoBufResponse();
                case TProto_Cmd.CRUD_DELDBBEANBYID:
                    return new CRUDdelDbBeanbyIdProtoBufResponse();
                case TProto_Cmd.CRUD_QUERYDBBEAN:
                    return new CRUDqueryDbBeanProtoBufResponse();
            }
            return null;
        }

        /***
         * 把一个指定cmd映射到一个处理类上
         * @param map
         */
        public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
        {
            // A null map is skipped, and nothing is registered.
            if (map != null)
            {
                // Dictionary.Add throws ArgumentException when a key is already present, so
                // registering this helper twice, or after another helper has claimed one of these
                // commands, fails at that key and leaves the keys added before it in place.
                map.Add(TProto_Cmd.CRUD_ADDDBBEANFORID, this);
                map.Add(TProto_Cmd.CRUD_UPDATEDBBEAN, this);
                map.Add(TProto_Cmd.CRUD_GETDBBEANBYID, this);
                map.Add(TProto_Cmd.CRUD_DELDBBEANBYID, this);
                map.Add(TProto_Cmd.CRUD_QUERYDBBEAN, this);
            }		
        }
    }
}
