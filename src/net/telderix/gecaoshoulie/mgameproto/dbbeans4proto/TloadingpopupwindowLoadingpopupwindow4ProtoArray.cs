/*
 * Carries a list of TloadingpopupwindowLoadingpopupwindow4Proto records and two long timestamps as
 * one protobuf-net message. Items go out as repeated tag 2, each a length-prefixed nested message,
 * and the longs at tags 1 and 8 are dropped when 0.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[ProtoContract(Name="TloadingpopupwindowLoadingpopupwindow4ProtoArray")]
	[Serializable]
	public class TloadingpopupwindowLoadingpopupwindow4ProtoArray : IExtensible
	{
		/// <summary>
		/// Created once and never replaced. Decoding appends to this list, so reading into an
		/// instance that already holds items keeps the old items ahead of the new ones.
		/// </summary>
		private readonly List<TloadingpopupwindowLoadingpopupwindow4Proto> _tloadingpopupwindowLoadingpopupwindowItems = new List<TloadingpopupwindowLoadingpopupwindow4Proto>();
		
		private long _lastUpdateTime;
		
		private long _lastUpdatedTime;
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="lastUpdateTime", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get
			{
				return this._lastUpdateTime;
			}
			set
			{
				this._lastUpdateTime = value;
			}
		}
		
		[ProtoMember(2, IsRequired=false, Name="tloadingpopupwindowLoadingpopupwindowItems", DataFormat=DataFormat.Default)]
		public List<TloadingpopupwindowLoadingpopupwindow4Proto> tloadingpopupwindowLoadingpopupwindowItems
		{
			get
			{
				return this._tloadingpopupwindowLoadingpopupwindowItems;
			}
		}
		
		/// <summary>
		/// Tag 8 is separate from tag 1: the two longs are independent values, and neither is set
		/// from the other here.
		/// </summary>
		[ProtoMember(8, IsRequired=false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get
			{
				return this._lastUpdatedTime;
			}
			set
			{
				this._lastUpdatedTime = value;
			}
		}
		
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
