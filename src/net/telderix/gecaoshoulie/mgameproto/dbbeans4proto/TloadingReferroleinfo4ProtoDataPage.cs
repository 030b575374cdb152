/*
 * Pairs a TloadingReferroleinfo4ProtoArray with totalCount, pageSize and pageNo in one
 * protobuf-net message. The numbers are stored exactly as given, and nothing here computes them or
 * checks them against the array's item count.
 */
using ProtoBuf;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[ProtoContract(Name="TloadingReferroleinfo4ProtoDataPage")]
	[Serializable]
	public class TloadingReferroleinfo4ProtoDataPage : IExtensible
	{
		/// <summary>
		/// Stays null until set. A null array is not written, and a message without tag 1 leaves it
		/// null after reading, so callers must check it before using its items.
		/// </summary>
		private TloadingReferroleinfo4ProtoArray _tloadingReferroleinfoArray;
		
		private int _totalCount;
		
		private int _pageSize;
		
		private int _pageNo;
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="tloadingReferroleinfoArray", DataFormat=DataFormat.Default)]
		public TloadingReferroleinfo4ProtoArray tloadingReferroleinfoArray
		{
			get
			{
				return this._tloadingReferroleinfoArray;
			}
			set
			{
				this._tloadingReferroleinfoArray = value;
			}
		}
		
		/// <summary>
		/// Required, so this and the two ints below are always written, including 0, unlike the
		/// optional members of the record class.
		/// </summary>
		[ProtoMember(2, IsRequired=true, Name="totalCount", DataFormat=DataFormat.TwosComplement)]
		public int totalCount
		{
			get
			{
				return this._totalCount;
			}
			set
			{
				this._totalCount = value;
			}
		}
		
		[ProtoMember(3, IsRequired=true, Name="pageSize", DataFormat=DataFormat.TwosComplement)]
		public int pageSize
		{
			get
			{
				return this._pageSize;
			}
			set
			{
				this._pageSize = value;
			}
		}
		
		[ProtoMember(4, IsRequired=true, Name="pageNo", DataFormat=DataFormat.TwosComplement)]
		public int pageNo
		{
			get
			{
				return this._pageNo;
			}
			set
			{
				this._pageNo = value;
			}
		}
		
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
