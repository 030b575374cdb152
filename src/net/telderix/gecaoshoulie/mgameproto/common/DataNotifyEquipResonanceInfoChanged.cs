/*
 * Holds EquipResonanceInfo entries as repeated field 1 of a protobuf-net message. Fields it does
 * not declare are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.equip;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyEquipResonanceInfoChanged")]
	public class DataNotifyEquipResonanceInfoChanged : IExtensible
	{
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// The list is read-only and filled in place while decoding. Each element is written as its
		/// own tag 1 entry, and an empty list writes nothing.
		/// </summary>
		private readonly List<EquipResonanceInfo> _equipResonanceInfoList = new List<EquipResonanceInfo>();
		[ProtoMember(1, DataFormat=DataFormat.Default, Name="equipResonanceInfoList")]
		public List<EquipResonanceInfo> equipResonanceInfoList
		{
			get
			{
				return this._equipResonanceInfoList;
			}
		}
	}
}
