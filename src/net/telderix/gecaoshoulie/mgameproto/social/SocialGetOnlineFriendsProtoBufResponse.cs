/*
 * Carries the server's answer to an online-friends request: a repeated list of integer friend ids
 * and, optionally, a copy of the request it answers. The list is created once and exposed only
 * through a getter, so protobuf-net fills it in place while reading. The echoed request stays null
 * until it is set or read from field 199.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using JetBrains.Annotations;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
  #region Messages

  /// <summary>
  /// 获取在线好友响应
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"SocialGetOnlineFriendsProtoBufResponse")]
  public class SocialGetOnlineFriendsProtoBufResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly reference, so the deserializer adds to this instance instead of replacing it.
    /// Merging a second payload into the same object appends ids rather than overwriting them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _onlineFriend = new global::System.Collections.Generic.List<int>();

    public SocialGetOnlineFriendsProtoBufResponse()
    {
    }
    private SocialGetOnlineFriendsProtoBufRequest _orgReqObj = null;

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Field 136 needs a two-byte tag. Each id is a plain varint, so an id of 300 takes two bytes
    /// and a negative id takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(136, IsRequired = true, Name = @"onlineFriend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> onlineFriend
    {
      get
      {
        return _onlineFriend;
      }
    }

    [global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SocialGetOnlineFriendsProtoBufRequest orgReqObj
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
