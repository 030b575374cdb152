/*
 * Reply to the cancel-match request. It holds an optional error record in field 1 and a copy of
 * the request in field 199. Each is written as a length-prefixed embedded message and left out
 * entirely when null.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "RankingSeasonCancelMatchProtoBufResponse")]
	public class RankingSeasonCancelMatchProtoBufResponse: IExtensible
	{
		private CommErrorInfo _errInfo;
		private RankingSeasonCancelMatchProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		public RankingSeasonCancelMatchProtoBufResponse()
		{
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		[ProtoMember(1, IsRequired = false, Name = "errInfo", DataFormat = DataFormat.Default), DefaultValue(null)]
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
		/// Tag 199 gives a key of 199*8+2 = 1594, which needs a two-byte varint, unlike the
		/// one-byte key 10 of field 1.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
		public RankingSeasonCancelMatchProtoBufRequest orgReqObj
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
