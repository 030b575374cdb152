/*
 * Defines the protobuf-net message contracts for the login and lottery request/response pairs.
 * Each request class carries the fields the client fills in before sending. Each matching response
 * class carries result fields at low tags and a copy of the request type at tag 199. Serialization
 * relies on protobuf-net conventions. Fields left at their declared default are not written, and
 * absent tags leave the field initializer in place. Repeated members are get-only lists that the
 * serializer appends into. Every class also keeps unknown tags in an extension object, so a
 * payload with newer fields still round-trips through this client.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.gecaoshoulie.mgameproto.common;
namespace net.telderix.gecaoshoulie.mgameproto.login
{
  #region req
    /// <summary>
    /// Request for the LoginbyElnolinUsdk login call. The contract name matches the class name, so
    /// renaming the class does not change the wire schema as long as this attribute is kept.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LoginbyElnolinUsdkProtoBufRequest")]
  [global::System.Serializable]
    public class LoginbyElnolinUsdkProtoBufRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates the instance through this parameterless constructor before reading
    /// fields. For any tag missing from the payload, the object therefore keeps the field
    /// initializers declared below.
    /// </summary>
    public LoginbyElnolinUsdkProtoBufRequest() {}
    
    /// <summary>
    /// Holds a JSON document as an opaque string. Nothing in this class parses or validates it, so
    /// malformed JSON passes through serialization unchanged.
    /// </summary>
    private string _elnolinUsdkJson = string.Empty;
    private string _clientInfoJson = string.Empty;
    /// <summary>
    /// The default of 0 is never written to the wire. The receiver sees 0 both when the client sets
    /// 0 and when it leaves the field alone.
    /// </summary>
    private int _serverEnvType = default(int);
    /// <summary>
    /// This initializer must stay identical to the DefaultValue on cpId. protobuf-net skips writing
    /// a value equal to the declared default and the reader falls back to this initializer, so a
    /// mismatch would silently change what the other side sees.
    /// </summary>
    private string _cpId = @"YOUR_CP_ID";
    /// <summary>
    /// Same pairing rule as _cpId: the initializer and the DefaultValue on appId must match, or an
    /// unwritten default would be read back as a different string.
    /// </summary>
    private string _appId = @"YOUR_APP_ID";
    /// <summary>
    /// The app_ and device fields from here to _app_sign_info default to empty strings. An empty
    /// string equals the declared default, so it is not written, and a reader that sees no tag gets
    /// string.Empty back.
    /// </summary>
    private string _app_bundle_id = string.Empty;
    private string _app_bundle_version = string.Empty;
    private string _app_build_date = string.Empty;
    private string _app_build_platform = string.Empty;
    private string _app_u3d_duid = string.Empty;
    private string _app_local_uuid = string.Empty;
    private string _app_device_model = string.Empty;
    private string _app_sign_info = string.Empty;
    /// <summary>
    /// Backing store for unknown tags that protobuf-net collects during deserialization. It stays
    /// null until the serializer or a caller asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Tag 1 is the identity of this field on the wire. Renumbering it, or reusing the number for
    /// another field, breaks decoding against any peer still using the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"elnolinUsdkJson", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string elnolinUsdkJson
    {
      get { return _elnolinUsdkJson; }
      set { _elnolinUsdkJson = value; }
    }
    /// <summary>
    /// Tag 2 carries the second JSON string. Setting it to null is treated like leaving it unset:
    /// nothing is written, and the reader gets string.Empty from the initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"clientInfoJson", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clientInfoJson
    {
      get { return _clientInfoJson; }
      set { _clientInfoJson = value; }
    }
    /// <summary>
    /// TwosComplement encodes the int as a plain varint. For example, 1 takes one byte, while -1 is
    /// sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"serverEnvType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverEnvType
    {
      get { return _serverEnvType; }
      set { _serverEnvType = value; }
    }
    /// <summary>
    /// The DefaultValue here and the initializer of _cpId form one rule. A cpId equal to this
    /// literal is omitted from the payload and recreated from the initializer on the receiving
    /// side.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"cpId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("YOUR_CP_ID")]
    public string cpId
    {
      get { return _cpId; }
      set { _cpId = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"appId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("YOUR_APP_ID")]
    public string appId
    {
      get { return _appId; }
      set { _appId = value; }
    }
    /// <summary>
    /// Tags 6 through 12 carry the same device and build fields that
    /// LogingetServerListProtoBufRequest sends at tags 1 through 7. The two messages share field
    /// names but not numbers, so their bytes are not interchangeable.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"app_bundle_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_bundle_id
    {
      get { return _app_bundle_id; }
      set { _app_bundle_id = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"app_bundle_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_bundle_version
    {
      get { return _app_bundle_version; }
      set { _app_bundle_version = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"app_build_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_build_date
    {
      get { return _app_build_date; }
      set { _app_build_date = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"app_build_platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_build_platform
    {
      get { return _app_build_platform; }
      set { _app_build_platform = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"app_u3d_duid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_u3d_duid
    {
      get { return _app_u3d_duid; }
      set { _app_u3d_duid = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"app_local_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_local_uuid
    {
      get { return _app_local_uuid; }
      set { _app_local_uuid = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"app_device_model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_device_model
    {
      get { return _app_device_model; }
      set { _app_device_model = value; }
    }
    /// <summary>
    /// A new field must take an unused number, and a number once used must not be reassigned.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"app_sign_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_sign_info
    {
      get { return _app_sign_info; }
      set { _app_sign_info = value; }
    }
    /// <summary>
    /// The kit account id, as the Android kit reports it at login.
    /// </summary>
    private string _uid = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// The kit login token.
    /// </summary>
    private string _token = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string token
    {
      get { return _token; }
      set { _token = value; }
    }
    /// <summary>
    /// The kit's extra login data, passed on as it is.
    /// </summary>
    private string _extra = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"extra", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string extra
    {
      get { return _extra; }
      set { _extra = value; }
    }
    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls to store and replay unknown
    /// fields. With createIfMissing false it can return null when no unknown data was read.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
    #region response
    /// <summary>
    /// Response to the LoginbyElnolinUsdk login. The result sits at tag 1, the user id string at tag
    /// 2, and the echoed request type at tag 199.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LoginbyElnolinUsdkProtoBufResponse")]
    [global::System.Serializable]
    public class LoginbyElnolinUsdkProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LoginbyElnolinUsdkProtoBufResponse() { }

        /// <summary>
        /// Stays null when tag 1 is absent from the payload. Callers must null-check it before
        /// reading the login result.
        /// </summary>
        private LoginedCommonResultInfo _loginedResult = null;
        /// <summary>
        /// Defaults to string.Empty rather than null, so a response without tag 2 yields an empty
        /// id.
        /// </summary>
        private string _usdkUserId = string.Empty;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"loginedResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public LoginedCommonResultInfo loginedResult
        {
            get { return _loginedResult; }
            set { _loginedResult = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"usdkUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string usdkUserId
        {
            get { return _usdkUserId; }
            set { _usdkUserId = value; }
        }
        /// <summary>
        /// Nested request object carried back in the response. It is null unless tag 199 is
        /// present, and when present it is a separate instance from any request object the client
        /// built.
        /// </summary>
        private LoginbyElnolinUsdkProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// Tag 199 sits far above the result tags, so result fields can keep being numbered upward
        /// from 3 without colliding with it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoginbyElnolinUsdkProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
  #region req
    /// <summary>
    /// Request for the LoginbyWeixin call with no declared fields. With no extension data it
    /// serializes to an empty payload, so only the message type identifies the call.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LoginbyWeixinProtoBufRequest")]
  [global::System.Serializable]
    public class LoginbyWeixinProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LoginbyWeixinProtoBufRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
    #region response
    /// <summary>
    /// Response to LoginbyWeixin. Its only declared member is the echoed request at tag 199, so any
    /// other data the server sends lands in the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LoginbyWeixinProtoBufResponse")]
    [global::System.Serializable]
    public class LoginbyWeixinProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LoginbyWeixinProtoBufResponse() { }

        private LoginbyWeixinProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoginbyWeixinProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
  #region req
    /// <summary>
    /// Request for fetching the server list. It carries seven device and build strings at tags 1 to
    /// 7. Any string left empty or set to null is not written.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LogingetServerListProtoBufRequest")]
  [global::System.Serializable]
    public class LogingetServerListProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LogingetServerListProtoBufRequest() {}

    private string _app_bundle_id = string.Empty;
    private string _app_bundle_version = string.Empty;
    private string _app_build_date = string.Empty;
    private string _app_build_platform = string.Empty;
    private string _app_u3d_duid = string.Empty;
    private string _app_local_uuid = string.Empty;
    private string _app_device_model = string.Empty;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"app_bundle_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_bundle_id
    {
      get { return _app_bundle_id; }
      set { _app_bundle_id = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"app_bundle_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_bundle_version
    {
      get { return _app_bundle_version; }
      set { _app_bundle_version = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"app_build_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_build_date
    {
      get { return _app_build_date; }
      set { _app_build_date = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"app_build_platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_build_platform
    {
      get { return _app_build_platform; }
      set { _app_build_platform = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"app_u3d_duid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_u3d_duid
    {
      get { return _app_u3d_duid; }
      set { _app_u3d_duid = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"app_local_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_local_uuid
    {
      get { return _app_local_uuid; }
      set { _app_local_uuid = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"app_device_model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_device_model
    {
      get { return _app_device_model; }
      set { _app_device_model = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
    #region response
    /// <summary>
    /// Response to the server list request. It holds an error object at tag 1, the login result at
    /// tag 2, and the echoed request at tag 199.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LogingetServerListProtoBufResponse")]
    [global::System.Serializable]
    public class LogingetServerListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LogingetServerListProtoBufResponse() { }

        /// <summary>
        /// Null when the payload has no tag 1. A caller can tell "no error sent" apart only by this
        /// being null, since no success flag is declared here.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        /// <summary>
        /// Uses the same LoginedCommonResultInfo type as the LoginbyElnolinUsdk response, but at tag
        /// 2 instead of tag 1. Code that reads both responses must not assume a shared tag layout.
        /// </summary>
        private LoginedCommonResultInfo _loginedResult = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"loginedResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoginedCommonResultInfo loginedResult
        {
            get { return _loginedResult; }
            set { _loginedResult = value; }
        }
        private LogingetServerListProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LogingetServerListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
  #region req
    /// <summary>
    /// Request for the LoginisRegedPlayer check with no declared fields. The serialized body is
    /// empty unless extension data was attached.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LoginisRegedPlayerProtoBufRequest")]
  [global::System.Serializable]
    public class LoginisRegedPlayerProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LoginisRegedPlayerProtoBufRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
    #region response
    /// <summary>
    /// Response to LoginisRegedPlayer. It declares only the echoed request at tag 199, so every
    /// result field sent by the server ends up in the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LoginisRegedPlayerProtoBufResponse")]
    [global::System.Serializable]
    public class LoginisRegedPlayerProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LoginisRegedPlayerProtoBufResponse() { }

        private LoginisRegedPlayerProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoginisRegedPlayerProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
  #region req
    /// <summary>
    /// Logout request with no fields. An empty body is a valid encoding.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LoginlogoutProtoBufRequest")]
  [global::System.Serializable]
    public class LoginlogoutProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LoginlogoutProtoBufRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
    #region response
    /// <summary>
    /// Logout response carrying only the echoed request. Its arrival is the only signal this class
    /// provides.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LoginlogoutProtoBufResponse")]
    [global::System.Serializable]
    public class LoginlogoutProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LoginlogoutProtoBufResponse() { }

        private LoginlogoutProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoginlogoutProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
  #region req
    /// <summary>
    /// Registration request with a nickname, a password string, and an integer guest id at tags 1
    /// to 3.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LoginregisterProtoBufRequest")]
  [global::System.Serializable]
    public class LoginregisterProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LoginregisterProtoBufRequest() {}
    
    /// <summary>
    /// Both strings default to empty, and an empty value is omitted from the payload. The receiver
    /// cannot distinguish "left empty" from "not sent".
    /// </summary>
    private string _userNick = string.Empty;
    private string _passWord = string.Empty;
    /// <summary>
    /// Zero is the default and is not written. A guest id of 0 therefore arrives as an absent
    /// field.
    /// </summary>
    private int _guest_userid = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"userNick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string userNick
    {
      get { return _userNick; }
      set { _userNick = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"passWord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string passWord
    {
      get { return _passWord; }
      set { _passWord = value; }
    }
    /// <summary>
    /// Varint encoding, as with serverEnvType. A negative guest_userid would cost ten bytes on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"guest_userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guest_userid
    {
      get { return _guest_userid; }
      set { _guest_userid = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
    #region response
    /// <summary>
    /// Registration response. Like logout, its only declared member is the echoed request at tag
    /// 199.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LoginregisterProtoBufResponse")]
    [global::System.Serializable]
    public class LoginregisterProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LoginregisterProtoBufResponse() { }

        private LoginregisterProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoginregisterProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
namespace net.telderix.gecaoshoulie.mgameproto.lottery
{
  #region req
    /// <summary>
    /// Request for the common forge draw, in the lottery namespace. It has no fields, so the draw
    /// is selected only by which message type is sent.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LotteryCommonForgeProtoBufRequest")]
  [global::System.Serializable]
    public class LotteryCommonForgeProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LotteryCommonForgeProtoBufRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
    #region response
    /// <summary>
    /// Result of the common forge draw. It holds a list of reward items at tag 1, one equipment
    /// record at tag 2, and the echoed request at tag 199.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LotteryCommonForgeProtoBufResponse")]
    [global::System.Serializable]
    public class LotteryCommonForgeProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LotteryCommonForgeProtoBufResponse() { }

        /// <summary>
        /// The list is created once and exposed without a setter. protobuf-net adds each decoded
        /// item to it, so deserializing into an existing instance appends to earlier items instead
        /// of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> _lottery_reward = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo>();
        /// <summary>
        /// Repeated field: each reward item is written as its own tag 1 entry. An empty list writes
        /// nothing, and after reading it is still an empty list, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"lottery_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> lottery_reward
        {
            get { return _lottery_reward; }
        }
        /// <summary>
        /// Null when the payload has no tag 2. Callers reading the forged equipment must check for
        /// null.
        /// </summary>
        private MakeEquipmentInfo _makeEquipmentInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"makeEquipmentInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MakeEquipmentInfo makeEquipmentInfo
        {
            get { return _makeEquipmentInfo; }
            set { _makeEquipmentInfo = value; }
        }
        private LotteryCommonForgeProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LotteryCommonForgeProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
  #region req
    /// <summary>
    /// Request for the elite forge draw, with no fields of its own.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LotteryEliteForgeProtoBufRequest")]
  [global::System.Serializable]
    public class LotteryEliteForgeProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LotteryEliteForgeProtoBufRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
    #region response
    /// <summary>
    /// Elite forge result. It has the same tag 1 and tag 2 layout as the common and legend forge
    /// responses, plus an extra integer at tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LotteryEliteForgeProtoBufResponse")]
    [global::System.Serializable]
    public class LotteryEliteForgeProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LotteryEliteForgeProtoBufResponse() { }

        /// <summary>
        /// Append-only list that starts empty. Reuse this response object only after clearing the
        /// list, or rewards from an earlier decode remain.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> _lottery_reward = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"lottery_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> lottery_reward
        {
            get { return _lottery_reward; }
        }
        private MakeEquipmentInfo _makeEquipmentInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"makeEquipmentInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MakeEquipmentInfo makeEquipmentInfo
        {
            get { return _makeEquipmentInfo; }
            set { _makeEquipmentInfo = value; }
        }
        /// <summary>
        /// Plain int with a default of 0. Zero is not transmitted, so an absent tag and an explicit
        /// 0 read back the same.
        /// </summary>
        private int _isDiscountUse = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"isDiscountUse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isDiscountUse
        {
            get { return _isDiscountUse; }
            set { _isDiscountUse = value; }
        }
        private LotteryEliteForgeProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LotteryEliteForgeProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
  #region req
    /// <summary>
    /// Request for the lottery list, with no fields. It serializes to an empty body.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LotteryGetLotteryListProtoBufRequest")]
  [global::System.Serializable]
    public class LotteryGetLotteryListProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LotteryGetLotteryListProtoBufRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
    #region response
    /// <summary>
    /// Lottery list result. It carries a recruit array at tag 1, an equipment array at tag 2, and
    /// two lists of integer ids at tags 3 and 4.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LotteryGetLotteryListProtoBufResponse")]
    [global::System.Serializable]
    public class LotteryGetLotteryListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LotteryGetLotteryListProtoBufResponse() { }

        /// <summary>
        /// Null unless tag 1 is present. The array wrapper type is read as one nested message, not
        /// as a repeated field.
        /// </summary>
        private RecruitInfoArray _recruitInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"recruitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RecruitInfoArray recruitInfo
        {
            get { return _recruitInfo; }
            set { _recruitInfo = value; }
        }
        private MakeEquipmentInfoArray _makeEquipmentInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"makeEquipmentInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MakeEquipmentInfoArray makeEquipmentInfo
        {
            get { return _makeEquipmentInfo; }
            set { _makeEquipmentInfo = value; }
        }
        /// <summary>
        /// Get-only integer list that decoding appends to, using the same append rule as the reward
        /// lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _discountRecruitId = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Not marked packed, so each id is written with its own tag. For example, [3, 5] becomes
        /// two tag 3 entries of one varint byte each, and a reader may get them back as separate
        /// entries in order.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"discountRecruitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> discountRecruitId
        {
            get { return _discountRecruitId; }
        }
        /// <summary>
        /// Same encoding as discountRecruitId but under tag 4. The two lists are independent and
        /// may differ in length.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _discountForgeId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"discountForgeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> discountForgeId
        {
            get { return _discountForgeId; }
        }
        private LotteryGetLotteryListProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LotteryGetLotteryListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
  #region req
    /// <summary>
    /// Request for the ten-pull junior lottery, with no fields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LotteryJuniorLotteryOfTenProtoBufRequest")]
  [global::System.Serializable]
    public class LotteryJuniorLotteryOfTenProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LotteryJuniorLotteryOfTenProtoBufRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
    #region response
    /// <summary>
    /// Ten-pull result. It holds a reward list at tag 1 and a single recruit record at tag 2. The
    /// number of list entries is whatever the payload contains, since nothing here enforces ten.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LotteryJuniorLotteryOfTenProtoBufResponse")]
    [global::System.Serializable]
    public class LotteryJuniorLotteryOfTenProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LotteryJuniorLotteryOfTenProtoBufResponse() { }

        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> _lottery_reward = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"lottery_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> lottery_reward
        {
            get { return _lottery_reward; }
        }
        /// <summary>
        /// One RecruitInfo for the whole draw, not one per reward. It is null when tag 2 is absent.
        /// </summary>
        private RecruitInfo _lottery_info = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"lottery_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RecruitInfo lottery_info
        {
            get { return _lottery_info; }
            set { _lottery_info = value; }
        }
        private LotteryJuniorLotteryOfTenProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LotteryJuniorLotteryOfTenProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
  #region req
    /// <summary>
    /// Request for a single junior lottery draw, with no fields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LotteryJuniorLotteryProtoBufRequest")]
  [global::System.Serializable]
    public class LotteryJuniorLotteryProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LotteryJuniorLotteryProtoBufRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
    #region response
    /// <summary>
    /// Single-draw result with both a single reward at tag 1 and a reward list at tag 3. Either,
    /// both, or neither may be present, so readers should check both.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LotteryJuniorLotteryProtoBufResponse")]
    [global::System.Serializable]
    public class LotteryJuniorLotteryProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LotteryJuniorLotteryProtoBufResponse() { }

        /// <summary>
        /// Single nested item that is null when tag 1 is absent. Unlike the list-typed
        /// lottery_reward in other responses, it holds at most one value.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo _lottery_reward = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"lottery_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo lottery_reward
        {
            get { return _lottery_reward; }
            set { _lottery_reward = value; }
        }
        private RecruitInfo _lottery_info = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"lottery_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RecruitInfo lottery_info
        {
            get { return _lottery_info; }
            set { _lottery_info = value; }
        }
        /// <summary>
        /// Repeated companion to lottery_reward under a different tag. It is get-only and
        /// append-on-decode, and empty rather than null when nothing is sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> _lottery_rewards = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"lottery_rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> lottery_rewards
        {
            get { return _lottery_rewards; }
        }
        private LotteryJuniorLotteryProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LotteryJuniorLotteryProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
  #region req
    /// <summary>
    /// Request for the legend forge draw, with no fields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LotteryLegendForgeProtoBufRequest")]
  [global::System.Serializable]
    public class LotteryLegendForgeProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public LotteryLegendForgeProtoBufRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
    #region response
    /// <summary>
    /// Legend forge result, with the same field layout as the common forge response: reward list at
    /// tag 1, equipment at tag 2, and the request at tag 199.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LotteryLegendForgeProtoBufResponse")]
    [global::System.Serializable]
    public class LotteryLegendForgeProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LotteryLegendForgeProtoBufResponse() { }

        /// <summary>
        /// Starts empty and only grows through deserialization or caller Add calls. There is no
        /// setter, so it cannot be swapped for null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> _lottery_reward = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"lottery_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> lottery_reward
        {
            get { return _lottery_reward; }
        }
        private MakeEquipmentInfo _makeEquipmentInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"makeEquipmentInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MakeEquipmentInfo makeEquipmentInfo
        {
            get { return _makeEquipmentInfo; }
            set { _makeEquipmentInfo = value; }
        }
        private LotteryLegendForgeProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LotteryLegendForgeProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
