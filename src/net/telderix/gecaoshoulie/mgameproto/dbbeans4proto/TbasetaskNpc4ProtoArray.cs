/*
 * Groups npc records into one protobuf-net message. The items are repeated nested messages at
 * field 2, and two long timestamps at fields 1 and 8 are omitted when zero. Field numbers tie each
 * member to the wire, not declaration order, so the list declared first still carries number 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{     
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TbasetaskNpc4ProtoArray")]
    public class TbasetaskNpc4ProtoArray : global::ProtoBuf.IExtensible
    {  
        public TbasetaskNpc4ProtoArray() {}      
        /// <summary>
        /// Getter-only and created with the object, so code must add to this list rather than
        /// assign it. A read into an existing instance appends to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TbasetaskNpc4Proto> _tbasetaskNpcItems = new global::System.Collections.Generic.List<TbasetaskNpc4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tbasetaskNpcItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TbasetaskNpc4Proto> tbasetaskNpcItems
        {
            get { return _tbasetaskNpcItems; }
        }
  
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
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
