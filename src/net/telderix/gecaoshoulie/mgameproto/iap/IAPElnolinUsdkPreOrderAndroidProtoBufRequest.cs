/*
 * Holds the product and application details a client sends before an Android payment kit purchase:
 * eleven strings and two integers, each bound to a fixed protobuf tag from 1 to 13. The response
 * type nests a copy of this object at tag 199, so whatever is set here can come back with the
 * reply. Every string starts as string.Empty, matching its DefaultValue, so an instance with only
 * productId set encodes to that one field.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.iap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"IAPElnolinUsdkPreOrderAndroidProtoBufRequest")]
    public class IAPElnolinUsdkPreOrderAndroidProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public IAPElnolinUsdkPreOrderAndroidProtoBufRequest() { }

        private string _productId = string.Empty;
        /// <summary>
        /// Because the value equals the DefaultValue, protobuf-net skips an empty productId when
        /// writing, and a reader that finds no tag 1 leaves it at string.Empty. On the wire, empty
        /// and absent are the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"productId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string productId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire. Renaming appId is
        /// harmless, but moving it off tag 2 breaks decoding of messages built with the old layout.
        /// </summary>
        private string _appId = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"appId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string appId
        {
            get { return _appId; }
            set { _appId = value; }
        }
        private string _appName = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"appName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string appName
        {
            get { return _appName; }
            set { _appName = value; }
        }
        private string _cpId = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cpId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string cpId
        {
            get { return _cpId; }
            set { _cpId = value; }
        }
        private int _platform = default(int);
        /// <summary>
        /// Encoded as an ordinary varint: a value of 3 becomes the key byte 40 ((5 &lt;&lt; 3) | 0)
        /// followed by the byte 3, and 0 is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int platform
        {
            get { return _platform; }
            set { _platform = value; }
        }

        /// <summary>
        /// From tag 6 onward the wire names are snake_case. protobuf-net matches fields by tag, so
        /// the Name text shows up only where the contract is exported as a .proto schema.
        /// </summary>
        private string _app_bundle_id = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"app_bundle_id", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string app_bundle_id
        {
            get { return _app_bundle_id; }
            set { _app_bundle_id = value; }
        }
        private string _app_bundle_version = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"app_bundle_version", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string app_bundle_version
        {
            get { return _app_bundle_version; }
            set { _app_bundle_version = value; }
        }
        
        private string _app_build_date = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"app_build_date", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string app_build_date
        {
            get { return _app_build_date; }
            set { _app_build_date = value; }
        }
        private string _app_build_platform = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"app_build_platform", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string app_build_platform
        {
            get { return _app_build_platform; }
            set { _app_build_platform = value; }
        }
        private string _app_u3d_duid = string.Empty;
        /// <summary>
        /// Tags 10 to 12 are the last three strings. Each still takes a one-byte key, since (tag
        /// &lt;&lt; 3) | 2 is at most 98 here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"app_u3d_duid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string app_u3d_duid
        {
            get { return _app_u3d_duid; }
            set { _app_u3d_duid = value; }
        }
        private string _app_local_uuid = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"app_local_uuid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string app_local_uuid
        {
            get { return _app_local_uuid; }
            set { _app_local_uuid = value; }
        }
        private string _app_device_model = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"app_device_model", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string app_device_model
        {
            get { return _app_device_model; }
            set { _app_device_model = value; }
        }
        /// <summary>
        /// The game's pay item id (TpayIosiapitem4Proto.id) of the order.
        /// </summary>
        private int _itemId = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        /// <summary>
        /// Holds fields this class does not declare. It is created only when protobuf-net meets
        /// such a field or a caller passes createIfMissing true; otherwise it stays null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
