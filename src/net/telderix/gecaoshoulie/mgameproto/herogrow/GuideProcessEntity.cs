/*
 * Records progress through one guide as a protobuf-net message: the guide id, a list of step ids,
 * and skip and done markers held as ints.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[ProtoContract(Name="GuideProcessEntity"), Serializable]
	public class GuideProcessEntity : IExtensible
	{
		/// <summary>
		/// Created once and exposed without a setter, so step ids are added in place and the list
		/// is never null.
		/// </summary>
		private readonly List<int> _stepIds = new List<int>();

		private int _guideId;

		private int _isSkip;

		private int _hasDone;

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int guideId
		{
			get
			{
				return this._guideId;
			}
			set
			{
				this._guideId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, Name=@"stepIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> stepIds
		{
			get
			{
				return this._stepIds;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isSkip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int isSkip
		{
			get
			{
				return this._isSkip;
			}
			set
			{
				this._isSkip = value;
			}
		}

		/// <summary>
		/// hasDone and isSkip are separate ints that both default to 0; nothing in this class ties
		/// one to the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hasDone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int hasDone
		{
			get
			{
				return this._hasDone;
			}
			set
			{
				this._hasDone = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
