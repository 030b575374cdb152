/*
 * Pairs one ranking list wrapper with the required paging counters totalCount, pageSize and
 * pageNo. The wrapper starts as null and must be assigned before its items can be read. The
 * counters are written even when they are 0. Nothing here derives one value from another or checks
 * the counters against the list size.
 */
using System;using System.IO;using System.Collections.Generic;using System.ComponentModel;using ProtoBuf.Meta;using ProtoBuf;using System.Text.RegularExpressions;using System.Text;using System.Diagnostics;using System.Xml.Serialization;using Google.Protobuf.Collections;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TrobotrankingCompetitionranking4ProtoDataPage")]
	public partial class TrobotrankingCompetitionranking4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TrobotrankingCompetitionranking4ProtoDataPage() {}
		
		/// <summary>
		/// There is no initializer, so this property returns null until it is set. Reading
		/// trobotrankingCompetitionrankingItems through it before then throws a
		/// NullReferenceException.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingCompetitionranking4ProtoArray _trobotrankingCompetitionrankingArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trobotrankingCompetitionrankingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingCompetitionranking4ProtoArray trobotrankingCompetitionrankingArray
		{
			get { return _trobotrankingCompetitionrankingArray; }
			set { _trobotrankingCompetitionrankingArray = value; }
		}


		private int _totalCount;
		/// <summary>
		/// Because this field is required, a totalCount of 0 is still emitted rather than skipped.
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
		/// pageNo is kept exactly as assigned, and no bounds check against totalCount or pageSize
		/// happens here.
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
