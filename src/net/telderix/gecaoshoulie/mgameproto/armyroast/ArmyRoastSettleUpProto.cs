/*
 * Defines the request and reply for settling the quiz event for a guild group. The client names
 * the group by id. The reply can carry the caller's member record and the event's overall state
 * alongside the echoed request, and either of the first two is null when the server leaves it out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net;
using net.telderix.gecaoshoulie.mgameproto.common;


namespace net.telderix.gecaoshoulie.mgameproto.armyroast
{
	[Serializable, ProtoContract(Name=@"ArmyRoastSettleUpProtoBufRequest")]
	public class ArmyRoastSettleUpProtoBufRequest : IExtensible
	{
		public ArmyRoastSettleUpProtoBufRequest() {}
		
		/// <summary>
		/// TwosComplement writes the id as a plain varint, so a negative id takes ten bytes, and an
		/// id of 0 is not written at all.
		/// </summary>
		private int _armyGroupId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"armyGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
		public int armyGroupId
		{
			get { return _armyGroupId; }
			set { _armyGroupId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"ArmyRoastSettleUpProtoBufResponse")]
	public class ArmyRoastSettleUpProtoBufResponse : IExtensible
	{
		public ArmyRoastSettleUpProtoBufResponse() {}
		
		private ArmyRoastMemberInfo _memberInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"memberInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ArmyRoastMemberInfo memberInfo
		{
			get { return _memberInfo; }
			set { _memberInfo = value; }
		}
		/// <summary>
		/// Tag 2 must stay distinct from memberInfo's tag 1 and the echo's tag 199, because readers
		/// match fields by tag, not by name.
		/// </summary>
		private ArmyRoastInfo _roastInfo = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roastInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ArmyRoastInfo roastInfo
		{
			get { return _roastInfo; }
			set { _roastInfo = value; }
		}
		private ArmyRoastSettleUpProtoBufRequest _orgReqObj = null;
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ArmyRoastSettleUpProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
