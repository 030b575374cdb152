/*
 * Wraps one PlayerVipInfo as optional field 1 of a protobuf-net message. Fields it does not
 * declare are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyVipInfoChanged")]
	public class DataNotifyVipInfoChanged : IExtensible
	{
		private PlayerVipInfo _vipInfo;
		/// <summary>
		/// Null by default and omitted while null. A message without tag 1 leaves this null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="vipInfo", DataFormat=DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PlayerVipInfo vipInfo
		{
			get
			{
				return this._vipInfo;
			}
			set
			{
				this._vipInfo = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
