/*
 * Holds a team session's numeric id and a 64-bit last-update value under tags 1 and 2, both
 * skipped on the wire when 0. TeamInfo carries a lastUpdatedTime of the same long type and
 * encoding, but under tag 12 rather than 2. The two are told apart only by the message they sit
 * in.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamSessionInfoV2")]
	public class TeamSessionInfoV2 : IExtensible
	{
		private int _sessionId;
		private long _lastUpdatedTime;
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired=false, Name="sessionId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int sessionId
		{
			get
			{
				return this._sessionId;
			}
			set
			{
				this._sessionId = value;
			}
		}
		[DefaultValue(0L), ProtoMember(2, IsRequired=false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get
			{
				return this._lastUpdatedTime;
			}
			set
			{
				this._lastUpdatedTime = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
