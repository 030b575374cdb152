/*
 * Defines the request and reply for unlocking an assistant by id. The reply holds only an error
 * record and the echoed request, and has no field that describes the assistant itself.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net;
using net.telderix.gecaoshoulie.mgameproto.common;


namespace net.telderix.gecaoshoulie.mgameproto.assistant
{

	[Serializable, ProtoContract(Name=@"AssistantActivateProtoBufRequest")]
	public class AssistantActivateProtoBufRequest : IExtensible
	{
		public AssistantActivateProtoBufRequest() {}
		
		/// <summary>
		/// The request declares an error record at tag 1, so the assistant id sits at tag 2. A null
		/// errInfo is skipped when writing, which leaves only the id on the wire.
		/// </summary>
		private CommErrorInfo _errInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		private int _assistantId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"assistantId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
		public int assistantId
		{
			get { return _assistantId; }
			set { _assistantId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"AssistantActivateProtoBufResponse")]
	public class AssistantActivateProtoBufResponse : IExtensible
	{
		public AssistantActivateProtoBufResponse() {}
		
		/// <summary>
		/// Apart from the echo, this is the reply's only field, so whether it is null is all the
		/// reply says about the outcome.
		/// </summary>
		private CommErrorInfo _errInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		private AssistantActivateProtoBufRequest _orgReqObj = null;
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public AssistantActivateProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
