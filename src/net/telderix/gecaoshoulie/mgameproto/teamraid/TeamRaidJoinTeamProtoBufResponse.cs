/*
 * Carries the result of a join attempt: an error record under tag 1, omitted while null, and the
 * echoed join request under tag 199.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.common;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidJoinTeamProtoBufResponse")]
	public class TeamRaidJoinTeamProtoBufResponse : IExtensible
	{
		private CommErrorInfo _errInfo;
		private TeamRaidJoinTeamProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		[DefaultValue(null), ProtoMember(1, IsRequired=false, Name="errInfo", DataFormat=DataFormat.Default)]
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
		[ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default), DefaultValue(null)]
		public TeamRaidJoinTeamProtoBufRequest orgReqObj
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
		/// <summary>
		/// protobuf-net stores tags it does not recognise in extensionObject, creating it only when
		/// createIfMissing is true. Those tags are then written back out when the reply is
		/// serialized again.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
