/*
 * Carries the answer to a teammate-dismissal request: an optional error record and a copy of the
 * request. Each is omitted from the wire while null.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.common;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidDismissTeammateProtoBufResponse")]
	public class TeamRaidDismissTeammateProtoBufResponse : IExtensible
	{
		private CommErrorInfo _errInfo;
		private TeamRaidDismissTeammateProtoBufRequest _orgReqObj;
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
		/// <summary>
		/// Tag 199 takes a two-byte key: 199 × 8 + wire type 2 gives 1594, which is above the
		/// one-byte limit of 127.
		/// </summary>
		[ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default), DefaultValue(null)]
		public TeamRaidDismissTeammateProtoBufRequest orgReqObj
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
