/*
 * Describes one friend as the server keeps it: an id, an icon string, a 64-bit fight value,
 * several integer settings and points, five 64-bit gift times, and a repeated list of opened
 * levels. Every scalar is optional with a zero or empty default. protobuf-net omits a scalar from
 * the wire when it holds that default, and a reader gets the same default back. The level list is
 * created up front and filled in place during reading. Field numbers, not declaration order,
 * decide the wire layout.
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
  /// 好友信息
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"FriendShipInfo")]
  public class FriendShipInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts as an empty string, so a message without field 3 yields "" rather than null.
    /// </summary>
    private string _icon = string.Empty;
    /// <summary>
    /// Created here and readonly because the property has no setter. protobuf-net adds decoded
    /// elements to this same list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _maxOpenedLevels = new global::System.Collections.Generic.List<int>();

    public FriendShipInfo()
    {
    }
    /// <summary>
    /// The backing fields below keep their zero default until set. A zero value is never put on the
    /// wire, so a reader cannot tell zero from absent.
    /// </summary>
    private int _friendId;

    private long _fightValue;

    private int _permission;

    private int _selfDetermination;

    private int _friendshipPoint;

    private long _lastSendFriendGiftTime;

    private long _lastSendFriendGiftTimeLong;

    private long _lastReceiveFriendGiftTime;

    private long _lastReceiveFriendGiftTimeLong;

    private long _lastSendGiftTime;

    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Explicit interface member, reachable only through IExtensible. The helper creates the
    /// extension store lazily when createIfMissing is true and keeps fields this class does not
    /// declare, so they survive a read-then-write round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Zero equals the DefaultValue and is skipped on write, so a friend id of 0 reads back as 0
    /// only through the field's default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friendId
    {
      get
      {
        return _friendId;
      }
      set
      {
        _friendId = value;
      }
    }

    /// <summary>
    /// An empty icon is not written, and a null icon is skipped as well. Either one reads back as
    /// the empty string from the initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get
      {
        return _icon;
      }
      set
      {
        _icon = value;
      }
    }

    /// <summary>
    /// Written as a plain varint of a long: 1500 encodes in two bytes, while a negative value
    /// always takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"fightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightValue
    {
      get
      {
        return _fightValue;
      }
      set
      {
        _fightValue = value;
      }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"permission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int permission
    {
      get
      {
        return _permission;
      }
      set
      {
        _permission = value;
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"selfDetermination", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int selfDetermination
    {
      get
      {
        return _selfDetermination;
      }
      set
      {
        _selfDetermination = value;
      }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"friendshipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friendshipPoint
    {
      get
      {
        return _friendshipPoint;
      }
      set
      {
        _friendshipPoint = value;
      }
    }

    /// <summary>
    /// The paired Time and TimeLong fields (8 with 9, 10 with 11) are separate fields of the same
    /// type. Nothing here keeps them in step, so each must be set on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastSendFriendGiftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastSendFriendGiftTime
    {
      get
      {
        return _lastSendFriendGiftTime;
      }
      set
      {
        _lastSendFriendGiftTime = value;
      }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"lastSendFriendGiftTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastSendFriendGiftTimeLong
    {
      get
      {
        return _lastSendFriendGiftTimeLong;
      }
      set
      {
        _lastSendFriendGiftTimeLong = value;
      }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"lastReceiveFriendGiftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastReceiveFriendGiftTime
    {
      get
      {
        return _lastReceiveFriendGiftTime;
      }
      set
      {
        _lastReceiveFriendGiftTime = value;
      }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"lastReceiveFriendGiftTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastReceiveFriendGiftTimeLong
    {
      get
      {
        return _lastReceiveFriendGiftTimeLong;
      }
      set
      {
        _lastReceiveFriendGiftTimeLong = value;
      }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"lastSendGiftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastSendGiftTime
    {
      get
      {
        return _lastSendGiftTime;
      }
      set
      {
        _lastSendGiftTime = value;
      }
    }

    /// <summary>
    /// Field 19 needs a two-byte tag, and IsPacked is not set, so every level repeats that tag
    /// before its varint. Levels 5, 12 and 40 therefore cost 3 × (2 + 1) = 9 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, Name = @"maxOpenedLevels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> maxOpenedLevels
    {
      get
      {
        return _maxOpenedLevels;
      }
    }

  }

  #endregion
}
