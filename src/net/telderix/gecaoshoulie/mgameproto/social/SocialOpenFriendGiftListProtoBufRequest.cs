/*
 * Defines an empty request with no declared fields. It serializes to zero bytes unless extension
 * data is attached through IExtensible, and that data is kept for round trips.
 */
using System;
using ProtoBuf;
using JetBrains.Annotations;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
  #region Messages

  /// <summary>
  /// 打开赠送好友体力列表请求
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"SocialOpenFriendGiftListProtoBufRequest")]
  public class SocialOpenFriendGiftListProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public SocialOpenFriendGiftListProtoBufRequest()
    {
    }

    /// <summary>
    /// Stays null until a read meets an unknown field or a caller passes createIfMissing as true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  #endregion
}
