/*
 * Request and response for checking fight status: the request sends one sequence id, and the
 * response returns a list of mecha ids with the request it answers. The response's orgReqObj holds
 * a full request object, so the seqId the caller sent can be read back from it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DestroyRebelCheckFightStatusProtoBufRequest")]
    public class DestroyRebelCheckFightStatusProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public DestroyRebelCheckFightStatusProtoBufRequest() {}

        private int _seqId;
        /// <summary>
        /// Optional with default 0, so a seqId of 0 is not written at all and a receiver cannot
        /// tell a zero id from an absent one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"seqId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int seqId
        {
            get { return _seqId; }
            set { _seqId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DestroyRebelCheckFightStatusProtoBufResponse")]
    public class DestroyRebelCheckFightStatusProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public DestroyRebelCheckFightStatusProtoBufResponse() {}
        /// <summary>
        /// Readonly and never null; an empty list means no mecha ids were added.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds
        {
            get { return _mechaIds; }
        }

        private DestroyRebelCheckFightStatusProtoBufRequest _orgReqObj;
        /// <summary>
        /// Tag 199 makes the key (199&lt;&lt;3 | 2 = 1594) take two varint bytes, and the nested
        /// request follows length-delimited. A null value is left out, so readers must check for
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public DestroyRebelCheckFightStatusProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
