/*
 * Pairs one optional list wrapper with three required paging ints, all sent as a single message.
 * The wrapper is nested field 1, and the ints are fields 2 to 4, which are always written even
 * when zero. Unknown fields are kept in the extension object, as in the other two classes.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"TrankedgameMechaproperties4ProtoDataPage")]
    public partial class TrankedgameMechaproperties4ProtoDataPage : global::ProtoBuf.IExtensible {
    		/// <summary>
    		/// Starts null and is optional. A page built without a wrapper serializes with no field
    		/// 1 and reads back with this still null, so callers must check it before reaching the
    		/// items.
    		/// </summary>
    		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameMechaproperties4ProtoArray _trankedgameMechapropertiesArray = default(net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameMechaproperties4ProtoArray);
    		private int _totalCount;
    		private int _pageSize;
    		private int _pageNo;
    		private global::ProtoBuf.IExtension extensionObject;
    
    		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trankedgameMechapropertiesArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameMechaproperties4ProtoArray trankedgameMechapropertiesArray
            {
                get { return _trankedgameMechapropertiesArray; }
                set { _trankedgameMechapropertiesArray = value; }
            }
    		/// <summary>
    		/// There is no DefaultValue here: because the field is required, the count is written
    		/// on every serialization, and a total of zero still reaches the other side explicitly,
    		/// just like pageSize and pageNo below.
    		/// </summary>
    		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public int totalCount
            {
                get { return _totalCount; }
                set { _totalCount = value; }
            }
    		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public int pageSize
            {
                get { return _pageSize; }
                set { _pageSize = value; }
            }
    		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public int pageNo
            {
                get { return _pageNo; }
                set { _pageNo = value; }
            }
    		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    		{
    			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    		}
    }

}
