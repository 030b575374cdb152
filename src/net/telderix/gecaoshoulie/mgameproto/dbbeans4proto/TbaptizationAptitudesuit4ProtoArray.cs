/*
 * Groups TbaptizationAptitudesuit4Proto records into one protobuf-net message with two timestamp
 * fields. Its layout matches TbackpackItemparam4ProtoArray tag for tag, so the two differ only in
 * element type and any change to one shape is a separate change to the other.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TbaptizationAptitudesuit4ProtoArray")]
    public partial class TbaptizationAptitudesuit4ProtoArray : global::ProtoBuf.IExtensible {

        /// <summary>
        /// Repeated tag 2 of nested messages. Decoding appends to this readonly list, which is
        /// never null, so merging into an instance that already holds items keeps the old ones
        /// alongside the new.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TbaptizationAptitudesuit4Proto> _tbaptizationAptitudesuitItems = new global::System.Collections.Generic.List<TbaptizationAptitudesuit4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tbaptizationAptitudesuitItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TbaptizationAptitudesuit4Proto> tbaptizationAptitudesuitItems {
            get { return _tbaptizationAptitudesuitItems; }
        }

        /// <summary>
        /// Tag 1 here and tag 8 below are two separate longs. Both default to 0 and are omitted
        /// from the encoding at that value, so setting one never changes what a reader sees in the
        /// other.
        /// </summary>
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
