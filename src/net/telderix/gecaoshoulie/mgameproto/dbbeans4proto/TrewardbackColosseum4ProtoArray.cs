/*
 * Bundles colosseum recovery rows into one message together with two long values. The row list is
 * created with the object and exposed without a setter, so it is never null and callers fill it
 * through Add instead of assigning a new list. A TrewardbackColosseum4ProtoDataPage holds one of
 * these arrays.
 */
using System;
using System.ComponentModel;
using System.Security;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackColosseum4ProtoArray")]
    public class TrewardbackColosseum4ProtoArray : global::ProtoBuf.IExtensible
    {
		public TrewardbackColosseum4ProtoArray() {}
		

		/// <summary>
		/// Readonly, so one list instance lasts for the whole life of the object and any code
		/// holding a reference sees later additions. Duplicate and null entries are not filtered.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackColosseum4Proto> _trewardbackColosseumItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackColosseum4Proto>();
		private long _lastUpdateTime = default(long);
		private long _lastUpdatedTime = default(long);
		private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		 		 
		/// <summary>
		/// Tag 1 keeps a one-byte key (1 &lt;&lt; 3 = 8). A zero matches DefaultValue and is left
		/// out of the output.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime {
			get {
				return _lastUpdateTime;
			}
			set {
				_lastUpdateTime = value;
			}
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"trewardbackColosseumItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackColosseum4Proto> trewardbackColosseumItems {
			get {
				return _trewardbackColosseumItems;
			}
		}
	  
		/// <summary>
		/// This value is separate from lastUpdateTime and uses tag 8, whose key is the single byte
		/// 64. Nothing here keeps the two values in step.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime {
			get {
				return _lastUpdatedTime;
			}
			set {
				_lastUpdatedTime = value;
			}
		}
	}
}
