/*
 * Carries the result of an invite: an error record under tag 1 and the echoed invite request under
 * tag 199. Both are reference fields omitted while null, so an answer that sets neither serializes
 * to zero bytes.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.common;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidInviteTeamProtoBufResponse")]
	public class TeamRaidInviteTeamProtoBufResponse : IExtensible
	{
		private CommErrorInfo _errInfo;
		private TeamRaidInviteTeamProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired=false, Name="errInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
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
		/// The echoed request is nested as a length-delimited message, so its four fields are
		/// encoded inside this one under their own tags 1 to 4.
		/// </summary>
		[DefaultValue(null), ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
		public TeamRaidInviteTeamProtoBufRequest orgReqObj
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
