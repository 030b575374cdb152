/*
 * Sends a receipt as a JSON string at tag 1 and a second string, iapReceiptJsonMd5, at tag 2. The
 * response returns a string with that same name at tag 1 and nests this request at tag 199.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.iap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"IAPreportPiaojuProtoBufRequest")]
    public class IAPreportPiaojuProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public IAPreportPiaojuProtoBufRequest() { }
        
        private string _iapReceiptJson = string.Empty;
        /// <summary>
        /// Strings are written as UTF-8 after a varint length, so a 300-byte receipt takes one key
        /// byte, two length bytes and the 300 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"iapReceiptJson", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string iapReceiptJson
        {
            get { return _iapReceiptJson; }
            set { _iapReceiptJson = value; }
        }
        private string _iapReceiptJsonMd5 = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"iapReceiptJsonMd5", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string iapReceiptJsonMd5
        {
            get { return _iapReceiptJsonMd5; }
            set { _iapReceiptJsonMd5 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
