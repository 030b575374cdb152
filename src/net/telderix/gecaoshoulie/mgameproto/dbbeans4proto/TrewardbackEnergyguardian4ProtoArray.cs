/*
 * Groups energy-guardian recovery rows with two long values into one message. The item list exists
 * from construction and has only a getter, so it cannot be null or replaced; code adds rows to it
 * directly. TrewardbackEnergyguardian4ProtoDataPage holds a reference to one of these arrays.
 */
using System;
using System.ComponentModel;
using System.Security;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackEnergyguardian4ProtoArray")]
    public class TrewardbackEnergyguardian4ProtoArray : global::ProtoBuf.IExtensible
    {
		public TrewardbackEnergyguardian4ProtoArray() {}
		

		/// <summary>
		/// Because the field is readonly, the same list serves the whole life of the object.
		/// Entries are not checked, so duplicate or null rows are kept.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackEnergyguardian4Proto> _trewardbackEnergyguardianItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackEnergyguardian4Proto>();
		private long _lastUpdateTime = default(long);
		private long _lastUpdatedTime = default(long);
		private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		 		 
		/// <summary>
		/// Tag 1 has the one-byte key 8. Because IsRequired is false and DefaultValue is 0, a zero
		/// is not emitted.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdateTime {
			get {
				return _lastUpdateTime;
			}
			set {
				_lastUpdateTime = value;
			}
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"trewardbackEnergyguardianItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackEnergyguardian4Proto> trewardbackEnergyguardianItems {
			get {
				return _trewardbackEnergyguardianItems;
			}
		}
	  
		/// <summary>
		/// This is an independent value from lastUpdateTime, stored under tag 8 with key byte 64.
		/// No code here updates one when the other changes.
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
