/*
 * Defines the request and reply for claiming one quiz reward pack. The client sends a pack id, and
 * the reply returns refreshed answer state plus an echo of the request, both as optional protobuf
 * fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net;
using net.telderix.gecaoshoulie.mgameproto.common;


namespace net.telderix.gecaoshoulie.mgameproto.armyroast
{
	/// <summary>
	/// Carries only the pack id. An id of 0 equals the declared default, so protobuf-net does not
	/// write it, and the receiver reads 0 either way.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ArmyRoastPickUpAnswerGiftPackProtoBufRequest")]
	public class ArmyRoastPickUpAnswerGiftPackProtoBufRequest : IExtensible
	{
		public ArmyRoastPickUpAnswerGiftPackProtoBufRequest() {}
		
		private int _giftpackId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"giftpackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
		public int giftpackId
		{
			get { return _giftpackId; }
			set { _giftpackId = value; }
		}
		/// <summary>
		/// protobuf-net keeps unrecognised fields here while reading, so a message from a newer
		/// schema keeps those fields when it is written back out.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"ArmyRoastPickUpAnswerGiftPackProtoBufResponse")]
	public class ArmyRoastPickUpAnswerGiftPackProtoBufResponse : IExtensible
	{
		public ArmyRoastPickUpAnswerGiftPackProtoBufResponse() {}
		
		private ArmyInvolvementAnswerInfo _answerInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"answerInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ArmyInvolvementAnswerInfo answerInfo
		{
			get { return _answerInfo; }
			set { _answerInfo = value; }
		}
		/// <summary>
		/// Tag 199 is kept well clear of the low payload tags. When this field is null nothing is
		/// written, and the reader gets null.
		/// </summary>
		private ArmyRoastPickUpAnswerGiftPackProtoBufRequest _orgReqObj = null;
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ArmyRoastPickUpAnswerGiftPackProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
