/*
 * Wraps one page of lucky-reward tiers: the JalvovexLuckyreward4ProtoArray with its items, plus
 * total count, page size and page number. All four fields are required, so they are written even
 * when 0. The class does no paging itself and never checks that the item count fits pageSize.
 */
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

using ProtoBuf;
using Object=System.Object;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	[global::System.Serializable, ProtoContract(Name=@"JalvovexLuckyreward4ProtoDataPage")]
	public class JalvovexLuckyreward4ProtoDataPage : IExtensible
	{
		public JalvovexLuckyreward4ProtoDataPage(){}
		
		/// <summary>
		/// Null until it is assigned or decoded, so readers should test it before walking
		/// jalvovexLuckyrewardItems.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexLuckyreward4ProtoArray _jalvovexLuckyrewardArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"jalvovexLuckyrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexLuckyreward4ProtoArray jalvovexLuckyrewardArray
		{
			get { return _jalvovexLuckyrewardArray; }
			set { _jalvovexLuckyrewardArray = value; }
		}
  
		private int _totalCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
  
		private int _pageSize;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
  
		private int _pageNo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
  
		/// <summary>
		/// Holds unknown fields, so a page decoded from a message with extra fields keeps them when
		/// it is written back. The store is created lazily, only when requested with
		/// createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
