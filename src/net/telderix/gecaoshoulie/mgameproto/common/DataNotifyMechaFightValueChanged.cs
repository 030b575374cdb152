/*
 * Carries mechaId (tag 1), leftFightValue (tag 13), fightValue (tag 18) and fightValueBonus (tag
 * 19) as optional protobuf-net fields. Each is skipped when it equals 0. They are written in tag
 * order, 1, 13, 18, 19, not in the order of declaration.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyMechaFightValueChanged")]
	public class DataNotifyMechaFightValueChanged : IExtensible
	{
		/// <summary>
		/// Parameterless constructor protobuf-net uses to create the instance before filling its
		/// fields.
		/// </summary>
		public DataNotifyMechaFightValueChanged()
		{
		}
		
		private int _mechaId;
		/// <summary>
		/// Varint int. A mechaId of 0 is not sent and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="mechaId", DataFormat=DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int mechaId
		{
			get
			{
				return this._mechaId;
			}
			set
			{
				this._mechaId = value;
			}
		}
		
		private long _fightValue;
		/// <summary>
		/// Tag 18 gives key 18×8 = 144, which needs two varint bytes. Tag 1, with key 8, needs one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, IsRequired=false, Name="fightValue", DataFormat=DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0L)]
		public long fightValue
		{
			get
			{
				return this._fightValue;
			}
			set
			{
				this._fightValue = value;
			}
		}
		
		private long _fightValueBonus;
		/// <summary>
		/// Independent of fightValue on the wire. Sending fightValue 500 with fightValueBonus 0
		/// writes only tag 18.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired=false, Name="fightValueBonus", DataFormat=DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0L)]
		public long fightValueBonus
		{
			get
			{
				return this._fightValueBonus;
			}
			set
			{
				this._fightValueBonus = value;
			}
		}
		
		private long _leftFightValue;
		/// <summary>
		/// Tag 13 gives key 104, which fits in one byte. protobuf-net writes this field second,
		/// after mechaId.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired=false, Name="leftFightValue", DataFormat=DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public long leftFightValue
		{
			get
			{
				return this._leftFightValue;
			}
			set
			{
				this._leftFightValue = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
