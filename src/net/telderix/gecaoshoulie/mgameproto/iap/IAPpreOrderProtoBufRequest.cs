/*
 * Sends one string, transActionSeq, at tag 1. The matching response returns a string with the same
 * name and tag and also nests this request at tag 199.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.iap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"IAPpreOrderProtoBufRequest")]
    public class IAPpreOrderProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public IAPpreOrderProtoBufRequest() { }
 
        private string _transActionSeq = string.Empty;
        /// <summary>
        /// An empty value is not written, so a request with no sequence set encodes to zero bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"transActionSeq", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string transActionSeq
        {
            get { return _transActionSeq; }
            set { _transActionSeq = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
