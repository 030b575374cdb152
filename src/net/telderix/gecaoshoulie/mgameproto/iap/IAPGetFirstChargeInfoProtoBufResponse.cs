/*
 * Carries a reply with a list of strings at tag 3 and the request it answers nested at tag 199.
 * Any field the class does not declare is kept in the extension object, so it survives a decode
 * and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.iap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"IAPGetFirstChargeInfoProtoBufResponse")]
    public class IAPGetFirstChargeInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public IAPGetFirstChargeInfoProtoBufResponse() { }

        private IAPGetFirstChargeInfoProtoBufRequest _orgReqObj = null;
        private readonly System.Collections.Generic.List<string> _fetchedKeys = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Tag 199 needs a two-byte field key: (199 &lt;&lt; 3) | 2 = 1594, written as the varint
        /// bytes 0xBA 0x0C. Tags 1 to 15 fit in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public IAPGetFirstChargeInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
        /// <summary>
        /// There is no setter: the list is created once and protobuf-net appends each decoded entry
        /// to it, so it is never null and keeps duplicates in order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"fetchedKeys", DataFormat = ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(global::System.Collections.Generic.List<string>))]
        public global::System.Collections.Generic.List<string> fetchedKeys
        {
            get { return _fetchedKeys; }
        }
    }
}
