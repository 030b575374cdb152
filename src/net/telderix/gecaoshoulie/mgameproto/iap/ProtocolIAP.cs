/*
 * Declares the purchase messages as protobuf-net contracts: a pre-order request and reply, an
 * order report and its reply, and a request for first-purchase information. The pre-order request
 * carries a product id, an int platform code and a set of app and device strings. Its reply
 * returns an error record, three strings and, at field 199, the request it answers. The report
 * request sends a product id with int payStatus and platform codes. As with the hero-growth
 * messages, unknown fields are kept in a per-object extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.iap
{
/// <summary>
/// Every string here defaults to "" and is skipped when empty, so a pre-order with only productId
/// set encodes just field 1. For example, productId "abc" becomes 0A 03 61 62 63.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IAPQuaveLorPreOrderProtoBufRequest")]
  public class IAPQuaveLorPreOrderProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public IAPQuaveLorPreOrderProtoBufRequest() {}
    
    /// <summary>
    /// The "" initializer matches DefaultValue(""), so a productId that was never sent reads back
    /// as "" rather than null.
    /// </summary>
    private string _productId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"productId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string productId
    {
      get { return _productId; }
      set { _productId = value; }
    }
    /// <summary>
    /// platform is an int code that this class does not restrict. Because 0 equals the default and
    /// is not sent, the receiver sees an unset platform and platform 0 the same way.
    /// </summary>
    private int _platform = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
    /// <summary>
    /// Fields 3 to 9 are free-form strings set by the caller. protobuf-net writes them as UTF-8
    /// with a length prefix, so each multi-byte character counts as several bytes toward that
    /// length.
    /// </summary>
    private string _app_bundle_id = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"app_bundle_id", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string app_bundle_id
    {
      get { return _app_bundle_id; }
      set { _app_bundle_id = value; }
    }
    private string _app_bundle_version = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"app_bundle_version", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string app_bundle_version
    {
      get { return _app_bundle_version; }
      set { _app_bundle_version = value; }
    }
    private string _app_build_date = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"app_build_date", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string app_build_date
    {
      get { return _app_build_date; }
      set { _app_build_date = value; }
    }
    private string _app_build_platform = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"app_build_platform", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string app_build_platform
    {
      get { return _app_build_platform; }
      set { _app_build_platform = value; }
    }
    private string _app_u3d_duid = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"app_u3d_duid", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string app_u3d_duid
    {
      get { return _app_u3d_duid; }
      set { _app_u3d_duid = value; }
    }
    private string _app_local_uuid = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"app_local_uuid", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string app_local_uuid
    {
      get { return _app_local_uuid; }
      set { _app_local_uuid = value; }
    }
    private string _app_device_model = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"app_device_model", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string app_device_model
    {
      get { return _app_device_model; }
      set { _app_device_model = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Reply to the pre-order. Its three strings come back as "" rather than null when the sender
/// leaves them out, because the initializers set "" and an absent field is never assigned.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IAPQuaveLorPreOrderProtoBufResponse")]
  public class IAPQuaveLorPreOrderProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public IAPQuaveLorPreOrderProtoBufResponse() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// product, payLoad and noticeUrl are fields 2 to 4, each a length-delimited string with key
    /// bytes 12, 1A and 22.
    /// </summary>
    private string _product = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"product", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string product
    {
      get { return _product; }
      set { _product = value; }
    }
    /// <summary>
    /// To this class payLoad is an opaque string; nothing here parses or checks it.
    /// </summary>
    private string _payLoad = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"payLoad", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string payLoad
    {
      get { return _payLoad; }
      set { _payLoad = value; }
    }
    private string _noticeUrl = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"noticeUrl", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string noticeUrl
    {
      get { return _noticeUrl; }
      set { _noticeUrl = value; }
    }
    /// <summary>
    /// When the sender includes it, field 199 holds a full IAPQuaveLorPreOrderProtoBufRequest,
    /// including all the device strings.
    /// </summary>
    private IAPQuaveLorPreOrderProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(IAPQuaveLorPreOrderProtoBufRequest))]
    public IAPQuaveLorPreOrderProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// The report carries no order or transaction id, only productId, payStatus and platform. Two
/// reports for the same product, status and platform therefore encode to identical bytes.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IAPQuaveLorReportOrderProtoBufRequest")]
  public class IAPQuaveLorReportOrderProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public IAPQuaveLorReportOrderProtoBufRequest() {}
    
    private string _productId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"productId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string productId
    {
      get { return _productId; }
      set { _productId = value; }
    }
    /// <summary>
    /// payStatus is an open int. A value of 0 is the default and is not written, and a negative
    /// code becomes a ten-byte varint under TwosComplement.
    /// </summary>
    private int _payStatus = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int payStatus
    {
      get { return _payStatus; }
      set { _payStatus = value; }
    }
    private int _platform = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// This reply holds only an error record and, at field 199, the report request it answers.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IAPQuaveLorReportOrderProtoBufResponse")]
  public class IAPQuaveLorReportOrderProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public IAPQuaveLorReportOrderProtoBufResponse() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private IAPQuaveLorReportOrderProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(IAPQuaveLorReportOrderProtoBufRequest))]
    public IAPQuaveLorReportOrderProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// The only field is an optional CommErrorInfo. A request built with the constructor and nothing
/// else set serializes to zero bytes, and decoding zero bytes gives back an object whose errInfo is
/// null.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IAPGetFirstChargeInfoProtoBufRequest")]
  public class IAPGetFirstChargeInfoProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public IAPGetFirstChargeInfoProtoBufRequest() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// Decoding bytes from a richer schema does not fail. Fields other than 1 land in this store
    /// and are written out again when the object is re-encoded.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
