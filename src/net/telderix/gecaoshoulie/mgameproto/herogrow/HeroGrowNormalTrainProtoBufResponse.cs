/*
 * Returns the result of a normal training request: the mecha id, the tmpPropInfos4Train list of
 * MechaAttributeInfo entries, and the original request sent back at tag 199.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[ProtoContract(Name="HeroGrowNormalTrainProtoBufResponse"), Serializable]
	public class HeroGrowNormalTrainProtoBufResponse : IExtensible
	{
		/// <summary>
		/// Readonly and created with the object, so the list is empty, not null, when the message
		/// holds no attribute entries.
		/// </summary>
		private readonly List<MechaAttributeInfo> _tmpPropInfos4Train = new List<MechaAttributeInfo>();

		private int _mechaId;

		private HeroGrowNormalTrainProtoBufRequest _orgReqObj;

		private IExtension extensionObject;

		[ProtoMember(1, Name="tmpPropInfos4Train", DataFormat=DataFormat.Default)]
		public List<MechaAttributeInfo> tmpPropInfos4Train
		{
			get
			{
				return this._tmpPropInfos4Train;
			}
		}

		/// <summary>
		/// mechaId sits at tag 2 here while the request uses tag 1; each message numbers its own
		/// fields, so the two do not clash.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="mechaId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int mechaId
		{
			get
			{
				return this._mechaId;
			}
			set
			{
				this._mechaId = value;
			}
		}

		[ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default), DefaultValue(null)]
		public HeroGrowNormalTrainProtoBufRequest orgReqObj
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
