/*
 * Holds a stored list of Tzidanchushoudian records and two timestamp fields as a protobuf-net
 * message. The page message in the next file wraps one instance of it together with its paging
 * counts. protobuf-net fills the properties from tagged fields and keeps any tags it does not
 * recognise in the extension slot.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TzidanchushoudianChushoudian4ProtoArray")]
    public class TzidanchushoudianChushoudian4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TzidanchushoudianChushoudian4ProtoArray() {}

        private long _lastUpdateTime;
        /// <summary>
        /// Encoded as a plain varint under tag 1. With DefaultValue 0, protobuf-net omits it when
        /// it is zero, and a reader that finds no tag 1 keeps 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Created once and readonly, so the property never returns null; callers fill it with Add
        /// rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TzidanchushoudianChushoudian4Proto> _tzidanchushoudianChushoudianItems = new global::System.Collections.Generic.List<TzidanchushoudianChushoudian4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tzidanchushoudianChushoudianItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TzidanchushoudianChushoudian4Proto> tzidanchushoudianChushoudianItems
        {
            get { return _tzidanchushoudianChushoudianItems; }
        }

        private long _lastUpdatedTime;
        /// <summary>
        /// A field separate from lastUpdateTime, under tag 8, whose key (8&lt;&lt;3 | 0 = 64) still
        /// fits in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Tags that are not recognised during reading are kept here, created on demand when
        /// createIfMissing is true, so they are written back out on re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
