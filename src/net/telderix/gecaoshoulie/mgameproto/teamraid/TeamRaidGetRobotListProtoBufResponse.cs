/*
 * Returns bot profiles in a list that exists from construction and cannot be replaced, plus the
 * echoed request under tag 199, which is omitted when null. Readers can walk the list without a
 * null check, because it is empty rather than null when no bots are present.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidGetRobotListProtoBufResponse")]
	public class TeamRaidGetRobotListProtoBufResponse : IExtensible
	{
		private readonly List<TeamInfo4ClientV2> _robot = new List<TeamInfo4ClientV2>();
		private TeamRaidGetRobotListProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		[ProtoMember(1, Name="robot", DataFormat=DataFormat.Default)]
		public List<TeamInfo4ClientV2> robot
		{
			get
			{
				return this._robot;
			}
		}
		[ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default), DefaultValue(null)]
		public TeamRaidGetRobotListProtoBufRequest orgReqObj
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
