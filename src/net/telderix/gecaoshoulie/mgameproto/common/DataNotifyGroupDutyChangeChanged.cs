/*
 * Carries changePlayerId, changePlayerName, oldDuty and newDuty as optional fields 1 to 4 of a
 * protobuf-net message. Each field is left out on the wire when it equals its default of 0 or
 * empty. A reader therefore cannot tell a value that was sent as 0 from one that was never sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyGroupDutyChangeChanged")]
	public class DataNotifyGroupDutyChangeChanged : IExtensible
	{
		private int _changePlayerId;
		/// <summary>
		/// TwosComplement writes the int as a plain varint. Small non-negative ids take one to five
		/// bytes, while a negative id takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="changePlayerId", DataFormat=DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0)]
		public int changePlayerId
		{
			get
			{
				return this._changePlayerId;
			}
			set
			{
				this._changePlayerId = value;
			}
		}
		
		private string _changePlayerName = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="changePlayerName", DataFormat=DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string changePlayerName
		{
			get
			{
				return this._changePlayerName;
			}
			set
			{
				this._changePlayerName = value;
			}
		}
		
		/// <summary>
		/// oldDuty (tag 3) and newDuty (tag 4) are independent fields. For example, if oldDuty is 0
		/// and newDuty is 2, only tag 4 is written, and oldDuty reads back as the default 0.
		/// </summary>
		private int _oldDuty;
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="oldDuty", DataFormat=DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int oldDuty
		{
			get
			{
				return this._oldDuty;
			}
			set
			{
				this._oldDuty = value;
			}
		}
		
		private int _newDuty;
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="newDuty", DataFormat=DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0)]
		public int newDuty
		{
			get
			{
				return this._newDuty;
			}
			set
			{
				this._newDuty = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
