/*
 * Wraps one page of arena settings: the JalvovexConf4ProtoArray holding the items, plus total count,
 * page size and page number. All four fields are required, so protobuf-net always writes them,
 * zeros included, unlike the optional times inside the array.
 */
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

using ProtoBuf;
using Object=System.Object;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	[global::System.Serializable, ProtoContract(Name=@"JalvovexConf4ProtoDataPage")]
	public class JalvovexConf4ProtoDataPage : IExtensible
	{
		public JalvovexConf4ProtoDataPage(){}
		
		/// <summary>
		/// Has no default instance, so it stays null until it is assigned or read from the wire;
		/// check it before touching the item list.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexConf4ProtoArray _jalvovexConfArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"jalvovexConfArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexConf4ProtoArray jalvovexConfArray
		{
			get { return _jalvovexConfArray; }
			set { _jalvovexConfArray = value; }
		}
  
		/// <summary>
		/// Encoded as a TwosComplement varint, so a count of 45 fits in one byte while a negative
		/// count would take ten.
		/// </summary>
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
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
