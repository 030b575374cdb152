/*
 * Answers a mount-chip request with a MechaInfo, a MechaSkillChipInfo and the original request
 * sent back. A handler can read the mecha, skill sequence and chip that were asked for without
 * keeping its own copy.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[ProtoContract(Name="HeroGrowMountChipProtoBufResponse"), Serializable]
	public class HeroGrowMountChipProtoBufResponse : IExtensible
	{
		private MechaInfo _mechaInfo;

		private MechaSkillChipInfo _skillChipInfo;

		private HeroGrowMountChipProtoBufRequest _orgReqObj;

		private IExtension extensionObject;

		/// <summary>
		/// This nested message at tag 3 is written with a length prefix; null is the default and
		/// means the field is absent, so handlers must check it.
		/// </summary>
		[DefaultValue(null), ProtoMember(3, IsRequired=false, Name="mechaInfo", DataFormat=DataFormat.Default)]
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

		[DefaultValue(null)]
		[ProtoMember(4, IsRequired=false, Name="skillChipInfo", DataFormat=DataFormat.Default)]
		public MechaSkillChipInfo skillChipInfo
		{
			get
			{
				return this._skillChipInfo;
			}
			set
			{
				this._skillChipInfo = value;
			}
		}

		/// <summary>
		/// Tag 199 takes a two-byte key (199 &lt;&lt; 3 = 1592); a null echo is simply not written.
		/// </summary>
		[DefaultValue(null), ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
		public HeroGrowMountChipProtoBufRequest orgReqObj
		{
			get
			{
				return this._orgReqObj;
			}
			set
			{
				this._orgReqObj = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
