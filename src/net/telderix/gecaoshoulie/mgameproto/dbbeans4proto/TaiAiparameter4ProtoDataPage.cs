/*
 * Carries one page of TaiAiparameter4Proto rows as a protobuf-net message: the nested array plus
 * totalCount, pageSize and pageNo, all marked required so each is written even when 0.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[Serializable, ProtoContract(Name = @"TaiAiparameter4ProtoDataPage")]
	public class TaiAiparameter4ProtoDataPage : IExtensible {
		private TaiAiparameter4ProtoArray _taiAiparameterArray;

		/// <summary>
		/// The class does no arithmetic with these three numbers. It does not check that the nested
		/// item count matches pageSize or that pageNo fits within totalCount.
		/// </summary>
		private int _totalCount;

		private int _pageSize;

		private int _pageNo;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = @"taiAiparameterArray", DataFormat = DataFormat.Default)]
		public TaiAiparameter4ProtoArray taiAiparameterArray
		{
			get { return _taiAiparameterArray; }
			set { _taiAiparameterArray = value; }
		}

		[ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}

		[ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}

		[ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
