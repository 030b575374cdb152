/*
 * Requests a normal training run for one mecha, sending the mecha id and a trainCount.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[Serializable, ProtoContract(Name="HeroGrowNormalTrainProtoBufRequest")]
	public class HeroGrowNormalTrainProtoBufRequest : IExtensible
	{
		private int _mechaId;

		private int _trainCount;

		private IExtension extensionObject;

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

		/// <summary>
		/// The setter stores any int, including 0 or a negative value; no limit on trainCount is
		/// checked here.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="trainCount", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int trainCount
		{
			get
			{
				return this._trainCount;
			}
			set
			{
				this._trainCount = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
