/*
 * Asks to join a team, given the team's 64-bit id, a captain credential string, the target zone
 * and the raid union id, under tags 1 to 4.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidJoinTeamProtoBufRequest")]
	public class TeamRaidJoinTeamProtoBufRequest : IExtensible
	{
		/// <summary>
		/// The team id is a long, matching TeamInfo.teamId, so values above 2,147,483,647 fit. As a
		/// varint, an id such as 300 takes two bytes because it exceeds 127.
		/// </summary>
		private long _targetTeamId;
		private string _captainAuthorize = string.Empty;
		private int _targetZoneId;
		private int _raidUnionId;
		private IExtension extensionObject;
		[DefaultValue(0L), ProtoMember(1, IsRequired=false, Name="targetTeamId", DataFormat=DataFormat.TwosComplement)]
		public long targetTeamId
		{
			get
			{
				return this._targetTeamId;
			}
			set
			{
				this._targetTeamId = value;
			}
		}
		/// <summary>
		/// Starts as, and defaults to, the empty string, which is not written, so an empty
		/// credential and a missing one look the same to the receiver.
		/// </summary>
		[DefaultValue(""), ProtoMember(2, IsRequired=false, Name="captainAuthorize", DataFormat=DataFormat.Default)]
		public string captainAuthorize
		{
			get
			{
				return this._captainAuthorize;
			}
			set
			{
				this._captainAuthorize = value;
			}
		}
		[ProtoMember(3, IsRequired=false, Name="targetZoneId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int targetZoneId
		{
			get
			{
				return this._targetZoneId;
			}
			set
			{
				this._targetZoneId = value;
			}
		}
		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="raidUnionId", DataFormat=DataFormat.TwosComplement)]
		public int raidUnionId
		{
			get
			{
				return this._raidUnionId;
			}
			set
			{
				this._raidUnionId = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
