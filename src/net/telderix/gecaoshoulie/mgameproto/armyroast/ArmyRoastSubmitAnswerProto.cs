/*
 * Defines the request and reply for answering one quiz question. The request pairs a question
 * sequence number with the chosen option text. The reply returns the updated answer state, an
 * optional error record, a list of reward entries and the echoed request. It is the only quiz
 * reply here with an errInfo field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;


namespace net.telderix.gecaoshoulie.mgameproto.armyroast
{

	[Serializable, ProtoContract(Name=@"ArmyRoastSubmitAnswerProtoBufRequest")]
	public class ArmyRoastSubmitAnswerProtoBufRequest : IExtensible
	{
		public ArmyRoastSubmitAnswerProtoBufRequest() {}
		
		/// <summary>
		/// A sequence number of 0 equals the default and is left off the wire, so the receiver
		/// cannot tell an explicit 0 from a missing field.
		/// </summary>
		private int _questionSeq = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"questionSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
		public int questionSeq
		{
			get { return _questionSeq; }
			set { _questionSeq = value; }
		}
		private string _answerOption = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"answerOption", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string answerOption
		{
			get { return _answerOption; }
			set { _answerOption = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"ArmyRoastSubmitAnswerProtoBufResponse")]
	public class ArmyRoastSubmitAnswerProtoBufResponse : IExtensible
	{
		public ArmyRoastSubmitAnswerProtoBufResponse() {}
		
		private ArmyInvolvementAnswerInfo _answerInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"answerInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ArmyInvolvementAnswerInfo answerInfo
		{
			get { return _answerInfo; }
			set { _answerInfo = value; }
		}
		private CommErrorInfo _errInfo = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net fills it by adding to it. It is
		/// therefore never null and reads back empty when the reply has no entries. Each entry is
		/// written as its own tag 3 record.
		/// </summary>
		private readonly List<IntLongMapEntry> _currentRewardList = new List<IntLongMapEntry>();
		[global::ProtoBuf.ProtoMember(3, Name=@"currentRewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntLongMapEntry> currentRewardList
		{
			get { return _currentRewardList; }
		}
	
		private ArmyRoastSubmitAnswerProtoBufRequest _orgReqObj = null;
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ArmyRoastSubmitAnswerProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
