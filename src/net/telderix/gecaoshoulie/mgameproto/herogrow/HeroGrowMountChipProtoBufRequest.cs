/*
 * Asks to mount a skill chip by naming the mecha, the skill sequence and the chip.
 * HeroGrowMountChipProtoBufResponse carries this object back in its orgReqObj field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[ProtoContract(Name="HeroGrowMountChipProtoBufRequest"), Serializable]
	public class HeroGrowMountChipProtoBufRequest : IExtensible
	{
		private int _mechaId;

		private int _skillSeq;

		private int _chipId;

		private IExtension extensionObject;

		/// <summary>
		/// mechaId goes at tag 1 as a plain varint; 0 equals the default and is left off, so a
		/// request with mechaId 0 arrives with the field absent.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="mechaId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		[ProtoMember(2, IsRequired=false, Name="skillSeq", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int skillSeq
		{
			get
			{
				return this._skillSeq;
			}
			set
			{
				this._skillSeq = value;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="chipId", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int chipId
		{
			get
			{
				return this._chipId;
			}
			set
			{
				this._chipId = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
