/*
 * Describes one daily activity entry as a protobuf-net message: a type, current and maximum
 * counts, reward and gift-pack identifiers, a go-forward marker with its tip text, an experience
 * reward and a pick-up marker. Every field is a plain getter and setter pair with no checks, so
 * any limit between activityCount and maxActivityCount is kept by the code that fills them.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[Serializable, ProtoContract(Name="PlayerActivityEveryDay")]
	public class PlayerActivityEveryDay : IExtensible
	{
		private int _activityType;

		private int _activityCount;

		private int _maxActivityCount;

		private int _rewardCount;

		private int _giftpackId;

		private int _canGoForward;

		/// <summary>
		/// Starts as string.Empty, matching the DefaultValue on goForwardTips, so a new entry holds
		/// empty text rather than null.
		/// </summary>
		private string _goForwardTips = string.Empty;

		private int _expReward;

		private int _isPickUp;

		private IExtension extensionObject;

		/// <summary>
		/// Tag 1 uses TwosComplement, a plain varint; an activityType of 0 equals the default and
		/// is omitted when written.
		/// </summary>
		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="activityType", DataFormat=DataFormat.TwosComplement)]
		public int activityType
		{
			get
			{
				return this._activityType;
			}
			set
			{
				this._activityType = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(2, IsRequired=false, Name="activityCount", DataFormat=DataFormat.TwosComplement)]
		public int activityCount
		{
			get
			{
				return this._activityCount;
			}
			set
			{
				this._activityCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(3, IsRequired=false, Name="maxActivityCount", DataFormat=DataFormat.TwosComplement)]
		public int maxActivityCount
		{
			get
			{
				return this._maxActivityCount;
			}
			set
			{
				this._maxActivityCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(4, IsRequired=false, Name="rewardCount", DataFormat=DataFormat.TwosComplement)]
		public int rewardCount
		{
			get
			{
				return this._rewardCount;
			}
			set
			{
				this._rewardCount = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(5, IsRequired=false, Name="giftpackId", DataFormat=DataFormat.TwosComplement)]
		public int giftpackId
		{
			get
			{
				return this._giftpackId;
			}
			set
			{
				this._giftpackId = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(6, IsRequired=false, Name="canGoForward", DataFormat=DataFormat.TwosComplement)]
		public int canGoForward
		{
			get
			{
				return this._canGoForward;
			}
			set
			{
				this._canGoForward = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(7, IsRequired=false, Name="goForwardTips", DataFormat=DataFormat.Default)]
		public string goForwardTips
		{
			get
			{
				return this._goForwardTips;
			}
			set
			{
				this._goForwardTips = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(8, IsRequired=false, Name="expReward", DataFormat=DataFormat.TwosComplement)]
		public int expReward
		{
			get
			{
				return this._expReward;
			}
			set
			{
				this._expReward = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(9, IsRequired=false, Name="isPickUp", DataFormat=DataFormat.TwosComplement)]
		public int isPickUp
		{
			get
			{
				return this._isPickUp;
			}
			set
			{
				this._isPickUp = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
