/*
 * Wraps one RewardSystemInfo as optional field 1 of a protobuf-net message. Fields it does not
 * declare are carried through in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyLeaderOnlineGiftpackChanged")]
	public class DataNotifyLeaderOnlineGiftpackChanged : IExtensible
	{
		private RewardSystemInfo _rewardSystemInfo;
		/// <summary>
		/// Stays null when tag 1 is absent, and is not written while null. Code reading it must
		/// handle null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="rewardSystemInfo", DataFormat=DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
		public RewardSystemInfo rewardSystemInfo
		{
			get
			{
				return this._rewardSystemInfo;
			}
			set
			{
				this._rewardSystemInfo = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
