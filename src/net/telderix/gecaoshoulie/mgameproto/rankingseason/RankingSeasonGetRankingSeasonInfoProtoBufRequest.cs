/*
 * Request for the current season's dates that sends nothing but the optional error record. The
 * reply carries it back in its own orgReqObj field.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "RankingSeasonGetRankingSeasonInfoProtoBufRequest")]
	public class RankingSeasonGetRankingSeasonInfoProtoBufRequest: IExtensible
	{
		private CommErrorInfo _errInfo;
		private IExtension extensionObject;
		public RankingSeasonGetRankingSeasonInfoProtoBufRequest()
		{
		}
		
		/// <summary>
		/// This is an explicit interface implementation, so the extension store is reachable only
		/// through an IExtensible reference, not on the class itself.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = "errInfo", DataFormat = DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get
			{
				return this._errInfo;
			}
			set
			{
				this._errInfo = value;
			}
		}
	}
}
