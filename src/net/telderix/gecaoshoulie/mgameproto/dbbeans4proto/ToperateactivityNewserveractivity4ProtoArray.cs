/*
 * Groups new-server event entries into one protobuf-net message: a repeated field 7 of
 * ToperateactivityNewserveractivity4Proto records, placed between two optional long stamps
 * numbered 1 and 8. The list is created with the object and has no setter, so protobuf-net fills
 * it by adding parsed items to the existing instance.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
#pragma warning disable CS1591, CS0612
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityNewserveractivity4ProtoArray")]
    public partial class ToperateactivityNewserveractivity4ProtoArray : global::ProtoBuf.IExtensible
    {
        public ToperateactivityNewserveractivity4ProtoArray() {}
        
        /// <summary>
        /// lastUpdateTime (field 1) and lastUpdatedTime (field 8) are separate values, and a zero
        /// in either one is left off the wire.
        /// </summary>
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is readonly and always non-null. Each item is written under its own key 0x3A (7
        /// &lt;&lt; 3 | 2) with a length prefix, and an empty list writes nothing. Parsing into an
        /// object that already holds items appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityNewserveractivity4Proto> _toperateactivityNewserveractivityItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityNewserveractivity4Proto>();
        [global::ProtoBuf.ProtoMember(7, Name=@"toperateactivityNewserveractivityItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityNewserveractivity4Proto> toperateactivityNewserveractivityItems
        {
            get { return _toperateactivityNewserveractivityItems; }
        }
    
        private long _lastUpdatedTime = default(long);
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
