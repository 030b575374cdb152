/*
 * Answers the order report with an error object at tag 1 and the original report nested at tag
 * 199. Both start as null and are present only when the sender set them.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.iap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"IAPElnolinUsdkReportOrderAndroidProtoBufResponse")]
    public class IAPElnolinUsdkReportOrderAndroidProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public IAPElnolinUsdkReportOrderAndroidProtoBufResponse() { }

        /// <summary>
        /// Null after decoding when the message has no tag 1, so callers have to check it before
        /// reading any error details.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        private IAPElnolinUsdkReportOrderAndroidProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// The echoed report, whose productId, payStatus, transId and platform carry the values of
        /// the report being answered.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public IAPElnolinUsdkReportOrderAndroidProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
