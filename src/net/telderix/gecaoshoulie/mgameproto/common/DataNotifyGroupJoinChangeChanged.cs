/*
 * Carries operPlayerName, armyGroupId and armyGroupName as optional fields 1 to 3 of a
 * protobuf-net message. A field equal to its default, empty string or 0, is not written. Fields it
 * does not declare go to the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyGroupJoinChangeChanged")]
	public class DataNotifyGroupJoinChangeChanged : IExtensible
	{
		/// <summary>
		/// Initialized to empty so a message without tag 1 gives "" rather than null.
		/// </summary>
		private string _operPlayerName = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="operPlayerName", DataFormat=DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string operPlayerName
		{
			get
			{
				return this._operPlayerName;
			}
			set
			{
				this._operPlayerName = value;
			}
		}
		
		private int _armyGroupId;
		/// <summary>
		/// Varint-encoded int. For example, an id of 300 takes two bytes after its one-byte key,
		/// while 0 is skipped entirely because it matches the default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="armyGroupId", DataFormat=DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int armyGroupId
		{
			get
			{
				return this._armyGroupId;
			}
			set
			{
				this._armyGroupId = value;
			}
		}
		
		private string _armyGroupName = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="armyGroupName", DataFormat=DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string armyGroupName
		{
			get
			{
				return this._armyGroupName;
			}
			set
			{
				this._armyGroupName = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
