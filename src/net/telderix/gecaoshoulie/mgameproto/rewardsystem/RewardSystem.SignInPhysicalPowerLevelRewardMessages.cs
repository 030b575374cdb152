/*
 * Defines reward-system request and response pairs for sign-in, PhysicalPower and level-reward
 * claims. The sign-in and PhysicalPower requests declare no fields, so each serializes to zero
 * bytes. A response points back to its request through orgReqObj at tag 199, and the claim
 * responses also hold a RewardSystemInfo in rewardSystem. Unrecognised fields read from the wire
 * are kept per instance through GetExtensionObject.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem
{
	/// <summary>
	/// No members of its own: an instance encodes to an empty byte sequence, and any bytes decoded
	/// into it land in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name="RewardSystemSignInProtoBufRequest")]
	public class RewardSystemSignInProtoBufRequest : IExtensible
	{

		private IExtension extensionObject;
		
		/// <summary>
		/// protobuf-net calls this while reading and writing; fields whose numbers the class does
		/// not declare are stored in extensionObject, created only when first needed, and written
		/// back on the next serialization, so they survive a decode and re-encode.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	[Serializable, ProtoContract(Name="RewardSystemSignInProtoBufResponse")]
	public class RewardSystemSignInProtoBufResponse : IExtensible
	{
		private RewardSystemSignInProtoBufRequest _orgReqObj = null;

		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Tag 199 is above 15, so its key takes two bytes ((199 &lt;&lt; 3) | 2 = 1594); a null
		/// request writes nothing, while a non-null empty request still costs three bytes: the
		/// two-byte key and a zero length.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = ProtoBuf.DataFormat.Default)]
		public RewardSystemSignInProtoBufRequest orgReqObj
		{
			get { return this._orgReqObj; }
			set { this._orgReqObj = value; }
		}
	}
	
	[Serializable, ProtoContract(Name="RewardSystemReceivePhysicalPowerProtoBufRequest")]
	public class RewardSystemReceivePhysicalPowerProtoBufRequest : IExtensible
	{

		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	[Serializable, ProtoContract(Name="RewardSystemReceivePhysicalPowerProtoBufResponse")]
	public class RewardSystemReceivePhysicalPowerProtoBufResponse : IExtensible
	{
		private RewardSystemInfo _rewardSystem = null;
		private RewardSystemReceivePhysicalPowerProtoBufRequest _orgReqObj = null;

		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="rewardSystem", DataFormat = ProtoBuf.DataFormat.Default)]
		public RewardSystemInfo rewardSystem
		{
			get { return this._rewardSystem; }
			set { this._rewardSystem = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = ProtoBuf.DataFormat.Default)]
		public RewardSystemReceivePhysicalPowerProtoBufRequest orgReqObj
		{
			get { return this._orgReqObj; }
			set { this._orgReqObj = value; }
		}
	}
	
	[Serializable, ProtoContract(Name="RewardSystemReceiveLevelRewardProtoBufResponse")]
	public class RewardSystemReceiveLevelRewardProtoBufResponse : IExtensible
	{
		private RewardSystemInfo _rewardSystem = null;
		private RewardSystemReceiveLevelRewardProtoBufRequest _orgReqObj = null;

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="rewardSystem", DataFormat = ProtoBuf.DataFormat.Default)]
		public RewardSystemInfo rewardSystem
		{
			get { return this._rewardSystem; }
			set { this._rewardSystem = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = ProtoBuf.DataFormat.Default)]
		public RewardSystemReceiveLevelRewardProtoBufRequest orgReqObj
		{
			get { return this._orgReqObj; }
			set { this._orgReqObj = value; }
		}
	}
}
