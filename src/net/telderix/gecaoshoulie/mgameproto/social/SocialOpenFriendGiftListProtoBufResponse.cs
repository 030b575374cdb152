/*
 * Answers the gift-list request with an optional FriendShipInfoArray in field 1 and an optional
 * echo of the request in field 199. Both are null by default and omitted when null, so callers
 * must null-check friendList before reading it.
 */
using System;
using ProtoBuf;
using JetBrains.Annotations;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
  #region Messages

  /// <summary>
  /// 打开赠送好友体力列表响应
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"SocialOpenFriendGiftListProtoBufResponse")]
  public class SocialOpenFriendGiftListProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public SocialOpenFriendGiftListProtoBufResponse()
    {
    }
    /// <summary>
    /// Field 1 embeds the whole array as one length-prefixed message. If the field appears twice on
    /// the wire, protobuf-net merges the second into the first.
    /// </summary>
    private FriendShipInfoArray _friendList = null;
    private SocialOpenFriendGiftListProtoBufRequest _orgReqObj = null;

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public FriendShipInfoArray friendList
    {
      get
      {
        return _friendList;
      }
      set
      {
        _friendList = value;
      }
    }

    /// <summary>
    /// Field 199 takes a two-byte tag. The request has no fields, so an echo costs three bytes: the
    /// tag plus a zero length.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SocialOpenFriendGiftListProtoBufRequest orgReqObj
    {
      get
      {
        return _orgReqObj;
      }
      set
      {
        _orgReqObj = value;
      }
    }
  }

  #endregion
}
