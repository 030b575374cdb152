/*
 * Wraps a list of ranking-reward entries with two separate long time stamps, to be sent as one
 * protobuf-net message. Entries are written as repeated length-prefixed submessages under tag 2,
 * and the time stamps under tags 1 and 8. Setting one time stamp never changes the other.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JalvovexRankawardinfo4ProtoArray")]
    public class JalvovexRankawardinfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        public JalvovexRankawardinfo4ProtoArray() {}
        
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Readonly and getter-only, so callers add or clear entries rather than replace the list.
        /// protobuf-net appends decoded entries into this same instance. An empty list writes
        /// nothing for tag 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexRankawardinfo4Proto> _jalvovexRankawardinfoItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexRankawardinfo4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"jalvovexRankawardinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexRankawardinfo4Proto> jalvovexRankawardinfoItems
        {
            get { return _jalvovexRankawardinfoItems; }
        }
  
        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// Tag 8 is independent of lastUpdateTime on tag 1, and both are left out of the output
        /// when they are 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
