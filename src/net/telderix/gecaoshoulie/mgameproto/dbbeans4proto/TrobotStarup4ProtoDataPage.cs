/*
 * Pairs one star-up list wrapper with three paging counters. The wrapper reference starts as null
 * and is set by the caller. The counters are required fields, so they are written on every
 * serialize. The class computes nothing from these values and does not check that they agree with
 * the list's length.
 */
using System;using System.IO;using System.Collections.Generic;using System.ComponentModel;using ProtoBuf.Meta;using ProtoBuf;using System.Text.RegularExpressions;using System.Text;using System.Diagnostics;using System.Xml.Serialization;using Google.Protobuf.Collections;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TrobotStarup4ProtoDataPage")]
	public partial class TrobotStarup4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TrobotStarup4ProtoDataPage() {}
		
		/// <summary>
		/// There is no initializer, so trobotStarupArray stays null until it is assigned. Check it
		/// before reading trobotStarupItems through it.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotStarup4ProtoArray _trobotStarupArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trobotStarupArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotStarup4ProtoArray trobotStarupArray
		{
			get { return _trobotStarupArray; }
			set { _trobotStarupArray = value; }
		}


		private int _totalCount;
		/// <summary>
		/// Because the field is IsRequired, a totalCount of 0 is still written to the output rather
		/// than skipped as a default.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}


		private int _pageSize;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}


		private int _pageNo;
		/// <summary>
		/// pageNo is stored exactly as given, and nothing here checks it against totalCount or
		/// pageSize.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
