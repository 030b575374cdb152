/*
 * Replies to the pre-order request with a transActionSeq string at tag 1 and the request itself at
 * tag 199. A single reply thus holds both the returned sequence and the one originally sent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.iap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"IAPpreOrderProtoBufResponse")]
    public class IAPpreOrderProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public IAPpreOrderProtoBufResponse() { }

        private string _transActionSeq = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"transActionSeq", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string transActionSeq
        {
            get { return _transActionSeq; }
            set { _transActionSeq = value; }
        }
        private IAPpreOrderProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// Null unless the sender nested the request. When present it is written after tag 1,
        /// because protobuf-net orders members by tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public IAPpreOrderProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
