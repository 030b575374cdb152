using System;
#if UNITY_3DS || UNITY_5
#endif
#if !UNITY_IOS && !UNITY_WII
#endif
#if WINRT
#endif
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[ProtoContract(Name=@"TcompeterankFightvaluerank4ProtoDataPage")]
	[System.Serializable]
	public class TcompeterankFightvaluerank4ProtoDataPage : IExtensible
	{
		private TcompeterankFightvaluerank4ProtoArray _tcompeterankFightvaluerankArray;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private IExtension extensionObject;

		public TcompeterankFightvaluerank4ProtoDataPage(){}


		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"tcompeterankFightvaluerankArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TcompeterankFightvaluerank4ProtoArray tcompeterankFightvaluerankArray
		{
			get { return _tcompeterankFightvaluerankArray; }
			set { _tcompeterankFightvaluerankArray = value; }
		}
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
	}
}
