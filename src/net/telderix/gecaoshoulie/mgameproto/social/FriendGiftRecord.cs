/*
 * Records, for one day stamp, two lists of friend ids: those sent a gift and those a gift came
 * from, plus a 64-bit update time. Both lists are readonly and filled in place, and they are
 * independent. Nothing stops the same id from appearing in both lists or twice in one. Here
 * dayStamp is a long, while FriendshipPointFetchedRecord keeps its dayStamp as an int.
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
  /// 好友赠送体力记录
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"FriendGiftRecord")]
  public class FriendGiftRecord : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<int> _sendedGiftFriendId = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _receivedGiftFriendId = new global::System.Collections.Generic.List<int>();

    public FriendGiftRecord()
    {
    }
    /// <summary>
    /// The class never compares dayStamp with the lists or clears them when it changes. A zero
    /// stamp is not written.
    /// </summary>
    private long _dayStamp;

    private long _lastUpdatedTime;

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Not packed, so each id repeats the one-byte tag for field 1. An empty list writes nothing
    /// and reads back empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"sendedGiftFriendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> sendedGiftFriendId
    {
      get
      {
        return _sendedGiftFriendId;
      }
    }

    [global::ProtoBuf.ProtoMember(2, Name = @"receivedGiftFriendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> receivedGiftFriendId
    {
      get
      {
        return _receivedGiftFriendId;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long dayStamp
    {
      get
      {
        return _dayStamp;
      }
      set
      {
        _dayStamp = value;
      }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

  }

  #endregion
}
