/*
 * Asks to collect one activity gift pack, sending its id as a single int at tag 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[Serializable, ProtoContract(Name="HeroGrowPickUpActivityGiftProtoBufRequest")]
	public class HeroGrowPickUpActivityGiftProtoBufRequest : IExtensible
	{
		private int _giftPackId;

		private IExtension extensionObject;

		/// <summary>
		/// TwosComplement writes a plain varint; a giftPackId of 0 equals the default and is not
		/// written at all.
		/// </summary>
		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="giftPackId", DataFormat=DataFormat.TwosComplement)]
		public int giftPackId
		{
			get
			{
				return this._giftPackId;
			}
			set
			{
				this._giftPackId = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
