/*
 * Carries operPlayerName (tag 2) and operPlayerDuty (tag 1) as optional fields of a protobuf-net
 * message. Each field is skipped when it equals its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyGroupKickoutChangeChanged")]
	public class DataNotifyGroupKickoutChangeChanged : IExtensible
	{
		private string _operPlayerName = string.Empty;
		/// <summary>
		/// The tag, not the order of declaration, fixes the wire layout. protobuf-net writes tag 1
		/// first, then this field at tag 2, even though it is declared above operPlayerDuty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="operPlayerName", DataFormat=DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string operPlayerName
		{
			get
			{
				return this._operPlayerName;
			}
			set
			{
				this._operPlayerName = value;
			}
		}
		
		private int _operPlayerDuty;
		/// <summary>
		/// A duty of 0 equals the default and is not sent, so it reads back the same as a missing
		/// field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="operPlayerDuty", DataFormat=DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0)]
		public int operPlayerDuty
		{
			get
			{
				return this._operPlayerDuty;
			}
			set
			{
				this._operPlayerDuty = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
