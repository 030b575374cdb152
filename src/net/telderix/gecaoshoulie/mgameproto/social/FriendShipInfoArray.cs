/*
 * Bundles a friend list for the client. Field 1 holds raw FriendShipInfo entries and field 3 holds
 * the richer FriendShipInfo4ClientInfo entries. It also carries a 64-bit update time and a daily
 * gift-send counter. Both lists are readonly instances filled in place on read, and nothing links
 * an entry in one list to an entry in the other.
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
  /// 好友数据
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"FriendShipInfoArray")]
  public class FriendShipInfoArray : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<FriendShipInfo> _friendShipInfo = new global::System.Collections.Generic.List<FriendShipInfo>();
    /// <summary>
    /// Declared second but carried as field 3. Wire placement follows the numbers, so reordering
    /// these declarations does not change the encoding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FriendShipInfo4ClientInfo> _friendShipInfo4Client = new global::System.Collections.Generic.List<FriendShipInfo4ClientInfo>();

    public FriendShipInfoArray()
    {
    }
    private long _lastUpdatedTime;

    private int _todaySendGiftCount;

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, Name = @"friendShipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FriendShipInfo> friendShipInfo
    {
      get
      {
        return _friendShipInfo;
      }
    }

    [global::ProtoBuf.ProtoMember(3, Name = @"friendShipInfo4Client", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FriendShipInfo4ClientInfo> friendShipInfo4Client
    {
      get
      {
        return _friendShipInfo4Client;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get
      {
        return _lastUpdatedTime;
      }
      set
      {
        _lastUpdatedTime = value;
      }
    }

    /// <summary>
    /// Field 5 with a zero default. A count of 0 is omitted, so a reader sees 0 both for none sent
    /// and for a message that never carried the field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"todaySendGiftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int todaySendGiftCount
    {
      get
      {
        return _todaySendGiftCount;
      }
      set
      {
        _todaySendGiftCount = value;
      }
    }

  }

  #endregion
}
