/*
 * Wraps a list of trap bullet records with two timestamps, as one protobuf-net message, mirroring
 * the transport unit wrapper. The list is readonly and starts empty. The timestamps are optional
 * tags 1 and 8 with default 0, and the list is tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	/** @auto generate */
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContractAttribute(Name = "TrankedgameTrapbullet4ProtoArray")]
	public class TrankedgameTrapbullet4ProtoArray : global::ProtoBuf.IExtensible{
		/// <summary>
		/// Filled in place with Add. The reference is fixed at construction, so it is never null.
		/// </summary>
		private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTrapbullet4Proto> _trankedgameTrapbulletItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTrapbullet4Proto>();
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(2, Name=@"trankedgameTrapbulletItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTrapbullet4Proto> trankedgameTrapbulletItems{
			get { return _trankedgameTrapbulletItems; }
		}
		
		/// <summary>
		/// The order of attributes on a member does not change the contract. Tag 1 is optional with
		/// default 0, so a 0 value is skipped on write and an absent field reads back as 0.
		/// </summary>
		private long _lastUpdateTime;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name="lastUpdateTime")]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastUpdateTime{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		
		private long _lastUpdatedTime;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name="lastUpdatedTime")]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastUpdatedTime{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		/// <summary>
		/// Same extension handling as the item record: unknown fields are stored here and written
		/// back out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
