/*
 * Asks for the ranking season reward with nothing but an optional error block, so an instance
 * whose errInfo is null encodes to an empty message apart from any kept extension fields.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name="RankingSeasonPickUpSeasonRewardProtoBufRequest")]
	public class RankingSeasonPickUpSeasonRewardProtoBufRequest : IExtensible
	{
		private CommErrorInfo _errInfo;

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=false, Name="errInfo", DataFormat=DataFormat.Default)]
		[DefaultValue(null)]
		public CommErrorInfo errInfo
		{
			get
			{
				return _errInfo;
			}
			set
			{
				_errInfo = value;
			}
		}
	}
}
