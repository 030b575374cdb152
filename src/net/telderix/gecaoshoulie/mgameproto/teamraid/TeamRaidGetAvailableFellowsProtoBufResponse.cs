/*
 * Returns available fellows as profile records together with the echoed request. The list is
 * created with the object and has no setter, so it is never null and callers fill it with Add. An
 * empty list is a valid answer.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidGetAvailableFellowsProtoBufResponse")]
	public class TeamRaidGetAvailableFellowsProtoBufResponse : IExtensible
	{
		private readonly List<TeamInfo4ClientV2> _relative = new List<TeamInfo4ClientV2>();
		private TeamRaidGetAvailableFellowsProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		[ProtoMember(1, Name="relative", DataFormat=DataFormat.Default)]
		public List<TeamInfo4ClientV2> relative
		{
			get
			{
				return this._relative;
			}
		}
		[ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default), DefaultValue(null)]
		public TeamRaidGetAvailableFellowsProtoBufRequest orgReqObj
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
