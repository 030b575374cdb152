/*
 * Bundles a TloadingpopupwindowLoadingpopupwindow4ProtoArray with totalCount, pageSize and pageNo
 * in one protobuf-net message. The class only stores what it is given. For example, totalCount 45
 * with pageSize 20 and pageNo 3 is kept as is, with no check that the array holds 5 items.
 */
using ProtoBuf;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[ProtoContract(Name="TloadingpopupwindowLoadingpopupwindow4ProtoDataPage")]
	[Serializable]
	public class TloadingpopupwindowLoadingpopupwindow4ProtoDataPage : IExtensible
	{
		/// <summary>
		/// Null until assigned. When it is null, tag 1 is not written and readers get null, so
		/// guard before reading its items.
		/// </summary>
		private TloadingpopupwindowLoadingpopupwindow4ProtoArray _tloadingpopupwindowLoadingpopupwindowArray;
		
		private int _totalCount;
		
		private int _pageSize;
		
		private int _pageNo;
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="tloadingpopupwindowLoadingpopupwindowArray", DataFormat=DataFormat.Default)]
		public TloadingpopupwindowLoadingpopupwindow4ProtoArray tloadingpopupwindowLoadingpopupwindowArray
		{
			get
			{
				return this._tloadingpopupwindowLoadingpopupwindowArray;
			}
			set
			{
				this._tloadingpopupwindowLoadingpopupwindowArray = value;
			}
		}
		
		/// <summary>
		/// totalCount, pageSize and pageNo are required and so are always written, even as 0. A
		/// message missing any of them is incomplete for protobuf-net.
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
