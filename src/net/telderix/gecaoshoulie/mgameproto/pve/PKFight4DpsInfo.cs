/*
 * Carries one battle's damage-statistics record for protobuf-net: start and end times in
 * milliseconds, the frame index where it ended, and a repeated list of per-role collections. Every
 * scalar member is optional and is left off the wire when it holds zero, so a reader sees zero for
 * any field the sender did not set. Fields this type does not recognise are kept in the extension
 * object, so a record that is read and then written again keeps them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.pve
{
    [Serializable, ProtoContract(Name=@"PKFight4DpsInfo")]
    public class PKFight4DpsInfo : global::ProtoBuf.IExtensible
    {
        public PKFight4DpsInfo() {}
        
        /// <summary>
        /// ZigZag encoding keeps negative values short: -1 is written as varint 1 and 1 as varint
        /// 2, one byte each, where a plain signed varint would spend ten bytes on -1.
        /// </summary>
        private long _pkStartTimeMillis = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pkStartTimeMillis", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long pkStartTimeMillis
        {
            get { return _pkStartTimeMillis; }
            set { _pkStartTimeMillis = value; }
        }
        private long _pkEndTimeMillis = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pkEndTimeMillis", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long pkEndTimeMillis
        {
            get { return _pkEndTimeMillis; }
            set { _pkEndTimeMillis = value; }
        }
        private int _endFrameIndex = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endFrameIndex", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int endFrameIndex
        {
            get { return _endFrameIndex; }
            set { _endFrameIndex = value; }
        }
        /// <summary>
        /// The list is read-only and created up front, so protobuf-net fills it by appending
        /// through the getter and it is never null. An empty list writes nothing, and its field
        /// number, 258, has to match the other end's schema.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.pve.PKRoleCollection4DpsInfo> _roleCollections = new List<net.telderix.gecaoshoulie.mgameproto.pve.PKRoleCollection4DpsInfo>();
        [global::ProtoBuf.ProtoMember(258, Name=@"roleCollections", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.pve.PKRoleCollection4DpsInfo> roleCollections
        {
            get { return _roleCollections; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
