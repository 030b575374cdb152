/*
 * Tracks, for one day stamp, a list of IntIntMapEntry entries plus a 64-bit update time. The
 * entries form a repeated embedded message in field 1, not a dictionary. Nothing here prevents
 * duplicate entries, and finding one means scanning the list.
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
  /// 每日好友友情点领取信息记录
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"FriendshipPointFetchedRecord")]
  public class FriendshipPointFetchedRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly list; decoded entries are appended to this instance, each as a length-prefixed
    /// nested message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _typeFetchedStatus = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();

    public FriendshipPointFetchedRecord()
    {
    }
    /// <summary>
    /// A 32-bit int, unlike the long dayStamp in FriendGiftRecord. A zero stamp is not written.
    /// </summary>
    private int _dayStamp;

    private long _lastUpdatedTime;

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, Name = @"typeFetchedStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> typeFetchedStatus
    {
      get
      {
        return _typeFetchedStatus;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dayStamp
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
