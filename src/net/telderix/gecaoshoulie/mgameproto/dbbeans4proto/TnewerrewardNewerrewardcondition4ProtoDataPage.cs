/*
 * Wraps one condition array with the paging numbers of a query result: the total count, the page
 * size and the page number. The array reference starts null and stays null until a caller assigns
 * it, so readers must check it before touching its list. The three counts start at 0.
 */
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[System.Serializable]
	[ProtoContract(Name = @"TnewerrewardNewerrewardcondition4ProtoDataPage")]
	public partial class TnewerrewardNewerrewardcondition4ProtoDataPage : IExtensible
	{
		public TnewerrewardNewerrewardcondition4ProtoDataPage() {}
	
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TnewerrewardNewerrewardcondition4ProtoArray _tnewerrewardNewerrewardconditionArray;
		[ProtoMember(1, IsRequired = false, Name=@"tnewerrewardNewerrewardconditionArray", DataFormat = DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TnewerrewardNewerrewardcondition4ProtoArray tnewerrewardNewerrewardconditionArray
		{
			get { return _tnewerrewardNewerrewardconditionArray; }
			set { _tnewerrewardNewerrewardconditionArray = value; }
		}

		private int _totalCount;
		/// <summary>
		/// IsRequired, with no DefaultValue, makes totalCount, pageSize and pageNo always written,
		/// even at 0. The optional fields elsewhere are skipped at 0, but a page numbered 0 or
		/// sized 0 still shows up in the output here.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}

		private int _pageSize;
		[ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}

		private int _pageNo;
		[ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}

		private IExtension extensionObject;
		/// <summary>
		/// Returns the holder of unrecognised fields, made only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
