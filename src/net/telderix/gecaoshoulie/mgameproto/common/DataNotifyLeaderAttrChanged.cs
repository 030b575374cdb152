/*
 * Holds a list of MechaAttributeInfo entries as the only declared field, repeated tag 4, of a
 * protobuf-net message. Tags 1 to 3 are not declared here.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyLeaderAttrChanged")]
	public class DataNotifyLeaderAttrChanged : IExtensible
	{
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// Filled in place during decoding, with one tag 4 entry per element. An empty list writes
		/// no bytes.
		/// </summary>
		private readonly List<MechaAttributeInfo> _attrInfos = new List<MechaAttributeInfo>();
		[ProtoMember(4, DataFormat=DataFormat.Default, Name="attrInfos")]
		public List<MechaAttributeInfo> attrInfos
		{
			get
			{
				return this._attrInfos;
			}
		}
	}
}
