/*
 * Lists the function ids a player has opened as a protobuf-net message, with a last-updated time
 * at tag 1.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[Serializable, ProtoContract(Name="PlayerFunctionOpenInfo")]
	public class PlayerFunctionOpenInfo : IExtensible
	{
		/// <summary>
		/// Readonly and created up front, so ids are added in place; the getter returns this same
		/// list, which is empty rather than null when no id is present.
		/// </summary>
		private readonly List<int> _openFunctionId = new List<int>();

		private long _lastUpdatedTime;

		private IExtension extensionObject;

		[DefaultValue(0L), ProtoMember(1, IsRequired=false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(2, Name="openFunctionId", DataFormat=DataFormat.TwosComplement)]
		public List<int> openFunctionId
		{
			get
			{
				return this._openFunctionId;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
