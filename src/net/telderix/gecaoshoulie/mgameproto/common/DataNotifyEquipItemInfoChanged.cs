/*
 * Holds a list of EquipmentInfo entries as repeated field 1 of a protobuf-net message. Fields it
 * does not declare are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.equip;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyEquipItemInfoChanged")]
	public class DataNotifyEquipItemInfoChanged : IExtensible
	{
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// The list is never replaced. Decoding adds items into this same instance, and an empty
		/// list produces no bytes.
		/// </summary>
		private readonly List<EquipmentInfo> _equipItems = new List<EquipmentInfo>();
		[ProtoMember(1, DataFormat=DataFormat.Default, Name="equipItems")]
		public List<EquipmentInfo> equipItems
		{
			get
			{
				return this._equipItems;
			}
		}
	}
}
