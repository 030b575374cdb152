/*
 * Wraps one DbbeansConfig4Proto as optional field 1 of a protobuf-net message. Fields it does not
 * declare are held in the extension object and are written back on the next serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyDbbeansOnfigChanged")]
	public class DataNotifyDbbeansOnfigChanged : IExtensible
	{
		private DbbeansConfig4Proto _dbbeansConfig;
		/// <summary>
		/// The value stays null when tag 1 is missing from the input. A null value is not written,
		/// because it equals the declared default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="dbbeansConfig", DataFormat=DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
		public DbbeansConfig4Proto dbbeansConfig
		{
			get
			{
				return this._dbbeansConfig;
			}
			set
			{
				this._dbbeansConfig = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
