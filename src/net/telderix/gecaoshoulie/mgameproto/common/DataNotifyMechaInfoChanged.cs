/*
 * Wraps one MechaInfo as optional field 1 of a protobuf-net message. Fields it does not declare go
 * to the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyMechaInfoChanged")]
	public class DataNotifyMechaInfoChanged : IExtensible
	{
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		private MechaInfo _mechaInfo;
		/// <summary>
		/// Null by default and not written while null. A message without tag 1 leaves it null, so
		/// readers must check before using it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="mechaInfo", DataFormat=DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MechaInfo mechaInfo
		{
			get
			{
				return this._mechaInfo;
			}
			set
			{
				this._mechaInfo = value;
			}
		}
	}
}
