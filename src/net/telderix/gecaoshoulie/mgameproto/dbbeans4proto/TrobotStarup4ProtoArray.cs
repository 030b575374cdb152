/*
 * Wraps a list of star-up records together with two optional long fields, numbered 1 and 8. The
 * list is created along with the object and exposed only through a getter, so it is never null and
 * callers fill or clear it in place. Each optional scalar is left out of the output when it is 0,
 * and it reads back as 0 when absent.
 */
using System;using System.IO;using System.Collections.Generic;using System.ComponentModel;using ProtoBuf.Meta;using ProtoBuf;using System.Text.RegularExpressions;using System.Text;using System.Diagnostics;using System.Xml.Serialization;using Google.Protobuf.Collections;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TrobotStarup4ProtoArray")]
	public partial class TrobotStarup4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TrobotStarup4ProtoArray() {}
		

		private long _lastUpdateTime = default(long);
		/// <summary>
		/// If this field is absent from the input, the value stays at its initializer of 0, so a
		/// sent 0 and a missing value look the same.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
  
		/// <summary>
		/// Because the field is readonly and the property has no setter, the list cannot be
		/// replaced. Use Add, AddRange or Clear on the existing instance instead.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotStarup4Proto> _trobotStarupItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotStarup4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"trobotStarupItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotStarup4Proto> trobotStarupItems
		{
			get { return _trobotStarupItems; }
		}
  

		private long _lastUpdatedTime = default(long);
		/// <summary>
		/// lastUpdatedTime (8) and lastUpdateTime (1) are separate fields, and setting one never
		/// changes the other.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
