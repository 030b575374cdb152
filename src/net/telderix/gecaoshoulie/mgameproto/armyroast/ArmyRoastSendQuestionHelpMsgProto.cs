/*
 * Defines the request and reply for asking guild mates about a quiz question. The client sends
 * free text, and the reply returns updated answer state along with the echoed request.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net;
using net.telderix.gecaoshoulie.mgameproto.common;


namespace net.telderix.gecaoshoulie.mgameproto.armyroast
{
	[Serializable, ProtoContract(Name=@"ArmyRoastSendQuestionHelpMsgProtoBufRequest")]
	public class ArmyRoastSendQuestionHelpMsgProtoBufRequest : IExtensible
	{
		public ArmyRoastSendQuestionHelpMsgProtoBufRequest() {}
		
		/// <summary>
		/// Starts as empty rather than null, so a message without this field still reads back as an
		/// empty string. An empty value matches the declared default and is not sent.
		/// </summary>
		private string _helpMsg = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"helpMsg", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string helpMsg
		{
			get { return _helpMsg; }
			set { _helpMsg = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"ArmyRoastSendQuestionHelpMsgProtoBufResponse")]
	public class ArmyRoastSendQuestionHelpMsgProtoBufResponse : IExtensible
	{
		public ArmyRoastSendQuestionHelpMsgProtoBufResponse() {}
		
		/// <summary>
		/// This stays null unless the server fills it, so callers must check it before reading
		/// answer state.
		/// </summary>
		private ArmyInvolvementAnswerInfo _answerInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"answerInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ArmyInvolvementAnswerInfo answerInfo
		{
			get { return _answerInfo; }
			set { _answerInfo = value; }
		}
		/// <summary>
		/// Typed as this file's request class, so the echo can only hold a help message request.
		/// </summary>
		private ArmyRoastSendQuestionHelpMsgProtoBufRequest _orgReqObj = null;
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ArmyRoastSendQuestionHelpMsgProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
