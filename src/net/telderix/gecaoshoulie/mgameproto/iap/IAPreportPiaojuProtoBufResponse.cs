/*
 * Replies to the receipt report with the iapReceiptJsonMd5 string at tag 1 and the original report
 * at tag 199. The nested report carries the receipt JSON and its own same-named string at tag 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.iap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"IAPreportPiaojuProtoBufResponse")]
    public class IAPreportPiaojuProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public IAPreportPiaojuProtoBufResponse() { }
        private string _iapReceiptJsonMd5 = string.Empty;
        /// <summary>
        /// This field is at tag 1 here but at tag 2 in the request, so the two same-named fields
        /// have to be copied by property, not by tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"iapReceiptJsonMd5", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string iapReceiptJsonMd5
        {
            get { return _iapReceiptJsonMd5; }
            set { _iapReceiptJsonMd5 = value; }
        }
        private IAPreportPiaojuProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// Null when absent. When present, the nested report repeats the full receipt JSON, so the
        /// reply is at least as large as the report it answers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public IAPreportPiaojuProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
