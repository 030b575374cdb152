/*
 * Wraps a list of transport unit records with two timestamps, as one protobuf-net message. The
 * list is readonly and created with the wrapper, so it starts empty and is filled in place. The
 * two long timestamps sit under tags 1 and 8, and the list under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	/** @auto generate */
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContractAttribute(Name = "TrankedgameTransportunit4ProtoArray")]
	public class TrankedgameTransportunit4ProtoArray : global::ProtoBuf.IExtensible{
		/// <summary>
		/// The reference never changes and is never null, so code holding it sees every later Add.
		/// </summary>
		private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTransportunit4Proto> _trankedgameTransportunitItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTransportunit4Proto>();
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(2, Name=@"trankedgameTransportunitItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTransportunit4Proto> trankedgameTransportunitItems{
			get { return _trankedgameTransportunitItems; }
		}
		
		/// <summary>
		/// Tags 1 and 8 are both optional with default 0. A timestamp of 0 is not written and reads
		/// back as 0, so a reader cannot tell 0 from absent.
		/// </summary>
		private long _lastUpdateTime;
		
		/** @auto generate */
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name="lastUpdateTime")]
		public long lastUpdateTime{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		
		private long _lastUpdatedTime;
		
		/** @auto generate */
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name="lastUpdatedTime")]
		public long lastUpdatedTime{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
