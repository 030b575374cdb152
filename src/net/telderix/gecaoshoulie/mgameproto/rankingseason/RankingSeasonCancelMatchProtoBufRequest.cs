/*
 * Request message for cancelling season matchmaking. Its only payload is an optional error record
 * in field 1, and protobuf-net keeps any fields it does not recognise in the extension store so
 * they survive being serialized again.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason
{
	[Serializable]
	[ProtoContract(Name = "RankingSeasonCancelMatchProtoBufRequest")]
	public class RankingSeasonCancelMatchProtoBufRequest: IExtensible
	{
		private CommErrorInfo _errInfo;
		private IExtension extensionObject;
		public RankingSeasonCancelMatchProtoBufRequest()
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
	}
}
