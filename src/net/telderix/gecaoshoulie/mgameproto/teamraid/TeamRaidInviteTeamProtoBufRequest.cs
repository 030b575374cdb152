/*
 * Asks the server to invite a player to the team, sending the target's numeric id, a string
 * credential, an invite kind and the target's zone under tags 1 to 4. Every field falls back to 0
 * or the empty string, and those values are not written, so a zero id or zone reads back the same
 * as an unset one.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidInviteTeamProtoBufRequest")]
	public class TeamRaidInviteTeamProtoBufRequest : IExtensible
	{
		private int _targetTeammateId;
		/// <summary>
		/// Starts as the empty string so the getter never returns null on a freshly built object.
		/// </summary>
		private string _targetTeammateAuthroze = string.Empty;
		private int _intiveType;
		private int _targetZoneId;
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired=false, Name="targetTeammateId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int targetTeammateId
		{
			get
			{
				return this._targetTeammateId;
			}
			set
			{
				this._targetTeammateId = value;
			}
		}
		[ProtoMember(2, IsRequired=false, Name="targetTeammateAuthroze", DataFormat=DataFormat.Default), DefaultValue("")]
		public string targetTeammateAuthroze
		{
			get
			{
				return this._targetTeammateAuthroze;
			}
			set
			{
				this._targetTeammateAuthroze = value;
			}
		}
		[ProtoMember(3, IsRequired=false, Name="intiveType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int intiveType
		{
			get
			{
				return this._intiveType;
			}
			set
			{
				this._intiveType = value;
			}
		}
		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="targetZoneId", DataFormat=DataFormat.TwosComplement)]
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
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
