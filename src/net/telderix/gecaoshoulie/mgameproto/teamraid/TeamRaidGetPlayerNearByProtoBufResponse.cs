/*
 * Returns nearby players as profile records and echoes the position request under tag 199. The
 * list is created once and is read-only, so it is never null, and deserializing into an existing
 * instance appends to whatever it already holds.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidGetPlayerNearByProtoBufResponse")]
	public class TeamRaidGetPlayerNearByProtoBufResponse : IExtensible
	{
		private readonly List<TeamInfo4ClientV2> _playerNearBy = new List<TeamInfo4ClientV2>();
		private TeamRaidGetPlayerNearByProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		[ProtoMember(1, Name="playerNearBy", DataFormat=DataFormat.Default)]
		public List<TeamInfo4ClientV2> playerNearBy
		{
			get
			{
				return this._playerNearBy;
			}
		}
		[ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default), DefaultValue(null)]
		public TeamRaidGetPlayerNearByProtoBufRequest orgReqObj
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
