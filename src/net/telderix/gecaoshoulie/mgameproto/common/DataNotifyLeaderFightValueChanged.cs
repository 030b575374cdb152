/*
 * Carries fightValue (tag 4), palyerTotalFightValue (tag 26), oldPalyerTotalFightValue (tag 27)
 * and noShow (tag 28) as optional protobuf-net fields. Each is omitted when it equals 0. The
 * fields are written in tag order, whatever the order of declaration.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyLeaderFightValueChanged")]
	public class DataNotifyLeaderFightValueChanged : IExtensible
	{
		/// <summary>
		/// protobuf-net creates the instance through this parameterless constructor and then sets
		/// fields from the input.
		/// </summary>
		public DataNotifyLeaderFightValueChanged()
		{
		}
		
		private long _fightValue;
		/// <summary>
		/// A 64-bit varint. Tag 4 with wire type 0 gives key 4×8 = 32, which fits in one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="fightValue", DataFormat=DataFormat.TwosComplement)]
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
		
		private long _palyerTotalFightValue;
		/// <summary>
		/// The key is 26×8 = 208, which exceeds 127 and so takes two varint bytes. That holds for
		/// tags 27 and 28 as well.
		/// </summary>
		[global::ProtoBuf.ProtoMember(26, IsRequired=false, Name="palyerTotalFightValue", DataFormat=DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0L)]
		public long palyerTotalFightValue
		{
			get
			{
				return this._palyerTotalFightValue;
			}
			set
			{
				this._palyerTotalFightValue = value;
			}
		}
		
		private long _oldPalyerTotalFightValue;
		/// <summary>
		/// Kept as a separate field from palyerTotalFightValue. If both are 0, neither is written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(27, IsRequired=false, Name="oldPalyerTotalFightValue", DataFormat=DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public long oldPalyerTotalFightValue
		{
			get
			{
				return this._oldPalyerTotalFightValue;
			}
			set
			{
				this._oldPalyerTotalFightValue = value;
			}
		}
		
		private int _noShow;
		/// <summary>
		/// An int with default 0. It is written only when it is non-zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(28, IsRequired=false, Name="noShow", DataFormat=DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0)]
		public int noShow
		{
			get
			{
				return this._noShow;
			}
			set
			{
				this._noShow = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
