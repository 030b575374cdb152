/*
 * Carries one batch of arena settings records between client and server as a protobuf-net message:
 * a list of JalvovexConf4Proto items plus two independent time stamps under field numbers 1 and 8.
 * Fields this class does not declare are kept in the extension object and written back when the
 * message is serialized again.
 */
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

using System.Collections.Generic;
using ProtoBuf;
using Object=System.Object;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	[global::System.Serializable, ProtoContract(Name=@"JalvovexConf4ProtoArray")]
	public class JalvovexConf4ProtoArray : IExtensible
	{
		public JalvovexConf4ProtoArray(){}
		
		/// <summary>
		/// Optional with default 0, so a value of 0 is never written, and an unset time and an
		/// explicit 0 decode the same.
		/// </summary>
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list is readonly with no setter, so it is never null, and protobuf-net appends
		/// decoded items into it. Reading into a reused instance therefore adds to the entries
		/// already there.
		/// </summary>
		private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexConf4Proto> _jalvovexConfItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexConf4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"jalvovexConfItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexConf4Proto> jalvovexConfItems
		{
			get { return _jalvovexConfItems; }
		}
  
		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
