/*
 * Reply carrying the season's start and end as two 64-bit values in fields 2 and 3, alongside the
 * usual error record and the echoed request.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "RankingSeasonGetRankingSeasonInfoProtoBufResponse")]
	public class RankingSeasonGetRankingSeasonInfoProtoBufResponse: IExtensible
	{
		private CommErrorInfo _errInfo;
		private long _startTime;
		private long _endTime;
		private RankingSeasonGetRankingSeasonInfoProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		public RankingSeasonGetRankingSeasonInfoProtoBufResponse()
		{
		}
		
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
		
		/// <summary>
		/// TwosComplement writes a plain varint. Zero is left out, positive values take one byte
		/// per seven bits (300 needs two bytes), and any negative value takes ten bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "startTime", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
		public long startTime
		{
			get
			{
				return this._startTime;
			}
			set
			{
				this._startTime = value;
			}
		}
		
		/// <summary>
		/// With a default of 0L, an endTime of zero and a missing field read back the same, so zero
		/// cannot mean anything different from absent.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = "endTime", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
		public long endTime
		{
			get
			{
				return this._endTime;
			}
			set
			{
				this._endTime = value;
			}
		}
		
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
		public RankingSeasonGetRankingSeasonInfoProtoBufRequest orgReqObj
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
	}
}
