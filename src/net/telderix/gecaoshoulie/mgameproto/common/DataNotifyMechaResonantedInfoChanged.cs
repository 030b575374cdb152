/*
 * Holds MechaResonantActivedConditionInfo entries as the only declared field, repeated tag 14, of
 * a protobuf-net message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyMechaResonantedInfoChanged")]
	public class DataNotifyMechaResonantedInfoChanged : IExtensible
	{
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// The list is read-only and filled in place. Each element is written as its own
		/// length-delimited tag 14 entry, with key 14×8+2 = 114 in one byte. An empty list writes
		/// nothing.
		/// </summary>
		private readonly List<MechaResonantActivedConditionInfo> _resonantActivedConditions = new List<MechaResonantActivedConditionInfo>();
		[ProtoMember(14, DataFormat=DataFormat.Default, Name="resonantActivedConditions")]
		public List<MechaResonantActivedConditionInfo> resonantActivedConditions
		{
			get
			{
				return this._resonantActivedConditions;
			}
		}
	}
}
