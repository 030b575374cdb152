/*
 * Groups snapshot records in a list that lives as long as the object, beside two long timestamps
 * carried as protobuf fields 1 and 8. Both timestamps declare a default of zero. A zero value is
 * therefore left off the wire, and a reader sees zero again when the field is absent. The
 * extension object holds any undeclared fields met while reading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TwebadminServeronlinestatussnapshot4ProtoArray")]
    public partial class TwebadminServeronlinestatussnapshot4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and exposed through a getter only, so callers fill or clear this one list
        /// rather than replace it, and it is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminServeronlinestatussnapshot4Proto> _twebadminServeronlinestatussnapshotItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminServeronlinestatussnapshot4Proto>();
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;
        public TwebadminServeronlinestatussnapshot4ProtoArray() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
//////////////////cur class property////////////////////

        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        [ProtoMember(2, Name = @"twebadminServeronlinestatussnapshotItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminServeronlinestatussnapshot4Proto> twebadminServeronlinestatussnapshotItems
        {
            get { return _twebadminServeronlinestatussnapshotItems; }
        }

        /// <summary>
        /// Peers match members by number, not by name, so this must stay field 8. It is a separate
        /// value from lastUpdateTime despite the similar name.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
    }

}
