/*
 * Request and response for the group ranking list. The request carries no fields, and the response
 * holds a list of group rank entities and the request it answers. Unlike the member ranking
 * request, this request names no group.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DestroyRebelGetGroupRankingProtoBufRequest")]
    public class DestroyRebelGetGroupRankingProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net calls this parameterless constructor to create an instance before it fills
        /// the fields.
        /// </summary>
        public DestroyRebelGetGroupRankingProtoBufRequest() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DestroyRebelGetGroupRankingProtoBufResponse")]
    public class DestroyRebelGetGroupRankingProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public DestroyRebelGetGroupRankingProtoBufResponse() {}
        /// <summary>
        /// Never null; a response with no entries yields an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ArmyGroupRankEntity> _rankInfo = new global::System.Collections.Generic.List<ArmyGroupRankEntity>();
        [global::ProtoBuf.ProtoMember(1, Name = @"rankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ArmyGroupRankEntity> rankInfo
        {
            get { return _rankInfo; }
        }

        private DestroyRebelGetGroupRankingProtoBufRequest _orgReqObj;
        /// <summary>
        /// Null when the request was not sent back. Because the request has no fields, whether it
        /// is present is the only information it adds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public DestroyRebelGetGroupRankingProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
