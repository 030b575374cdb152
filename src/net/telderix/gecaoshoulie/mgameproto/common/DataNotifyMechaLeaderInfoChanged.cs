/*
 * Wraps one MechaLeaderInfo as optional field 1 of a protobuf-net message. Fields it does not
 * declare are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyMechaLeaderInfoChanged")]
	public class DataNotifyMechaLeaderInfoChanged : IExtensible
	{
		private MechaLeaderInfo _mechaLeaderInfo;
		/// <summary>
		/// The null default means a missing tag 1 leaves this null, and a null value is omitted
		/// when writing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="mechaLeaderInfo", DataFormat=DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MechaLeaderInfo mechaLeaderInfo
		{
			get
			{
				return this._mechaLeaderInfo;
			}
			set
			{
				this._mechaLeaderInfo = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
