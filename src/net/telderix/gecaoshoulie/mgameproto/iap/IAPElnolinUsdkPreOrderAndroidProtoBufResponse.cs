/*
 * Carries the reply to the pre-order request: fifteen strings and one double at tags 1 to 16,
 * plus the original request nested at tag 199. Several strings share names with request fields but
 * sit at different tags here, such as appId (5 here, 2 there) and appName (6 here, 3 there).
 * Copying values between the two types therefore has to go by property, not by tag number. Every
 * default value is left off the wire, so a reply that sets nothing encodes to zero bytes.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.iap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"IAPElnolinUsdkPreOrderAndroidProtoBufResponse")]
    public class IAPElnolinUsdkPreOrderAndroidProtoBufResponse : global::ProtoBuf.IExtensible
    {

        public IAPElnolinUsdkPreOrderAndroidProtoBufResponse() { }
        /// <summary>
        /// Declared tags run from 1 to 16 without gaps. A new field needs a tag not yet used in
        /// this class, such as 17, and must stay clear of 199.
        /// </summary>
        private string _productId = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"productId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string productId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        private string _usdkUserId = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"usdkUserId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string usdkUserId
        {
            get { return _usdkUserId; }
            set { _usdkUserId = value; }
        }
        private string _goodsName = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"goodsName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string goodsName
        {
            get { return _goodsName; }
            set { _goodsName = value; }
        }
        private string _cpId = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cpId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string cpId
        {
            get { return _cpId; }
            set { _cpId = value; }
        }
        private string _appId = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"appId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string appId
        {
            get { return _appId; }
            set { _appId = value; }
        }
        private string _appName = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"appName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string appName
        {
            get { return _appName; }
            set { _appName = value; }
        }
        private string _noticeUrl = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"noticeUrl", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string noticeUrl
        {
            get { return _noticeUrl; }
            set { _noticeUrl = value; }
        }
        private string _cpName = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"cpName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string cpName
        {
            get { return _cpName; }
            set { _cpName = value; }
        }
        private double _amount = 0;
        /// <summary>
        /// FixedSize makes the double always take eight bytes after its key byte 73 ((9 &lt;&lt; 3)
        /// | 1): 6.0 writes 73 and then eight bytes. A value of 0 equals the DefaultValue and is
        /// left out, so a zero amount and a missing one read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"amount", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(double))]
        public double amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private string _markMsg = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"markMsg", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string markMsg
        {
            get { return _markMsg; }
            set { _markMsg = value; }
        }
        private string _language = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"language", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string language
        {
            get { return _language; }
            set { _language = value; }
        }
        private string _orderSeq = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"orderSeq", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string orderSeq
        {
            get { return _orderSeq; }
            set { _orderSeq = value; }
        }
        private string _rsaUpayPublic = string.Empty;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"rsaUpayPublic", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string rsaUpayPublic
        {
            get { return _rsaUpayPublic; }
            set { _rsaUpayPublic = value; }
        }
        private string _rsaPrivate = string.Empty;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"rsaPrivate", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string rsaPrivate
        {
            get { return _rsaPrivate; }
            set { _rsaPrivate = value; }
        }
        private string _priceDesc = string.Empty;
        /// <summary>
        /// priceDesc has tag 15, the last one that fits a one-byte key: (15 &lt;&lt; 3) | 2 =
        /// 122.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"priceDesc", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string priceDesc
        {
            get { return _priceDesc; }
            set { _priceDesc = value; }
        }
        private string _roleId = string.Empty;
        /// <summary>
        /// The game role the order is for, passed on to the kit with the order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
  
        private IAPElnolinUsdkPreOrderAndroidProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// The request this reply answers, nested as a length-delimited message at tag 199 (key
        /// bytes 0xBA 0x0C). It stays null unless the sender filled it, so code reading the reply
        /// has to check for null before using the echoed fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public IAPElnolinUsdkPreOrderAndroidProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
  
        /// <summary>
        /// Holds any fields a sender wrote beyond the ones declared here, so relaying a reply
        /// through this type keeps them. GetExtensionObject creates it lazily.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


    }
}
