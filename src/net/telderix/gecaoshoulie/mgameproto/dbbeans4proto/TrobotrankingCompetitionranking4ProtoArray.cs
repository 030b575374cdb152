/*
 * Wraps a list of ranking-competition records with two optional long fields, numbered 1 and 8. The
 * list is created together with the wrapper and is reachable only through a getter, so it is never
 * null and can only be changed in place. Each scalar that is 0 is left out of the output and reads
 * back as 0.
 */
using System;using System.IO;using System.Collections.Generic;using System.ComponentModel;using ProtoBuf.Meta;using ProtoBuf;using System.Text.RegularExpressions;using System.Text;using System.Diagnostics;using System.Xml.Serialization;using Google.Protobuf.Collections;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TrobotrankingCompetitionranking4ProtoArray")]
	public partial class TrobotrankingCompetitionranking4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TrobotrankingCompetitionranking4ProtoArray() {}
		

		private long _lastUpdateTime = default(long);
		/// <summary>
		/// When this field is absent from the input, the value stays at its initializer of 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
  
		/// <summary>
		/// Because the field is readonly and the property has no setter, callers can Add, Remove or
		/// Clear entries but can never swap in another list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingCompetitionranking4Proto> _trobotrankingCompetitionrankingItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingCompetitionranking4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"trobotrankingCompetitionrankingItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingCompetitionranking4Proto> trobotrankingCompetitionrankingItems
		{
			get { return _trobotrankingCompetitionrankingItems; }
		}
  

		private long _lastUpdatedTime = default(long);
		/// <summary>
		/// This field is distinct from lastUpdateTime (field 1), and each one is stored
		/// independently.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Unknown fields found while reading are stored here, so writing the object out again can
		/// carry them along.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
