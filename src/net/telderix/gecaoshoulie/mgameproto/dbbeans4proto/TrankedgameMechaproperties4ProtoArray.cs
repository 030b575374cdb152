/*
 * Bundles a list of mech records with two timestamp longs so they travel as one message. The list
 * goes out as repeated field 2, with each entry a nested record message. The timestamps are fields
 * 1 and 8 and follow the same default-skipping rule as the record stats. Unknown fields are kept
 * in the extension object, as in the record class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"TrankedgameMechaproperties4ProtoArray")]
    public partial class TrankedgameMechaproperties4ProtoArray : global::ProtoBuf.IExtensible {
    		private long _lastUpdateTime = default(long);
    		private long _lastUpdatedTime = default(long);
    		/// <summary>
    		/// Readonly and created up front, so the list is never null and an empty list simply
    		/// writes nothing. With no setter, protobuf-net appends decoded entries to this
    		/// instance, so merging into an object that already holds items adds to them rather
    		/// than replacing them.
    		/// </summary>
    		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameMechaproperties4Proto> _trankedgameMechapropertiesItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameMechaproperties4Proto>();
    		private global::ProtoBuf.IExtension extensionObject;
    
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long lastUpdateTime
            {
                get { return _lastUpdateTime; }
                set { _lastUpdateTime = value; }
            }
    		[global::ProtoBuf.ProtoMember(2, Name=@"trankedgameMechapropertiesItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameMechaproperties4Proto> trankedgameMechapropertiesItems
            {
                get { return _trankedgameMechapropertiesItems; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long lastUpdatedTime
            {
                get { return _lastUpdatedTime; }
                set { _lastUpdatedTime = value; }
            }
    		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    		{
    			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    		}
    }

}
