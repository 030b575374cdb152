/*
 * Carries ForgeType (tag 1) and latestSuccessTime (tag 2) as optional protobuf-net fields. A value
 * equal to 0 is not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyLotteryCommonForgeHappenedTimeChanged")]
	public class DataNotifyLotteryCommonForgeHappenedTimeChanged : IExtensible
	{
		private int _ForgeType;
		/// <summary>
		/// Varint int with default 0. A ForgeType of 0 is indistinguishable from a missing field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="ForgeType", DataFormat=DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int ForgeType
		{
			get
			{
				return this._ForgeType;
			}
			set
			{
				this._ForgeType = value;
			}
		}
		
		private long _latestSuccessTime;
		/// <summary>
		/// A 64-bit varint. A value of 0 matches the default and is dropped, so an unset time and 0
		/// read back the same. A negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="latestSuccessTime", DataFormat=DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0L)]
		public long latestSuccessTime
		{
			get
			{
				return this._latestSuccessTime;
			}
			set
			{
				this._latestSuccessTime = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
