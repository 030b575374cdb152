/*
 * Holds a list of BackPackItemInfo entries as a protobuf-net message whose only declared field is
 * repeated tag 1. Fields it does not declare are kept in the extension object while reading.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.backpack;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyBackPackItemInfoChanged")]
	public class DataNotifyBackPackItemInfoChanged : IExtensible
	{
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// The list is read-only and starts empty. protobuf-net adds decoded items into this same
		/// list, so merging a second payload appends to it. An empty list writes nothing.
		/// </summary>
		private readonly List<BackPackItemInfo> _backPackItems = new List<BackPackItemInfo>();
		[ProtoMember(1, DataFormat=DataFormat.Default, Name="backPackItems")]
		public List<BackPackItemInfo> backPackItems
		{
			get
			{
				return this._backPackItems;
			}
		}
	}
}
