/*
 * Holds the outcome a client reports after an Android payment kit purchase: the product, an
 * integer status, a transaction id string and an integer platform, at tags 1 to 4. The reply type
 * nests this object at tag 199.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.iap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"IAPElnolinUsdkReportOrderAndroidProtoBufRequest")]
    public class IAPElnolinUsdkReportOrderAndroidProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public IAPElnolinUsdkReportOrderAndroidProtoBufRequest() { }
        
        private string _productId = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"productId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string productId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        private int _payStatus = default(int);
        /// <summary>
        /// A status of 0 equals the DefaultValue and is not written, so a reader cannot tell a zero
        /// status from one that was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int payStatus
        {
            get { return _payStatus; }
            set { _payStatus = value; }
        }
        private string _transId = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"transId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string transId
        {
            get { return _transId; }
            set { _transId = value; }
        }
        private int _platform = default(int);
        /// <summary>
        /// The platform value sits at tag 5 in the pre-order request but at tag 4 here, so copy it
        /// by property, not by tag number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int platform
        {
            get { return _platform; }
            set { _platform = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
