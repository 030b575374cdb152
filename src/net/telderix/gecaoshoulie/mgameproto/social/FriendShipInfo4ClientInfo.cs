/*
 * Holds what the client shows about one friend: id, icon, nickname, legion name, VIP and leader
 * levels, fight value, friendship points, a list of MechaInfo entries, and a list of opened
 * levels. The scalars fall back to zero or the empty string and are never written at those
 * defaults. Both lists are created once and filled in place. It shares field numbers 1, 4, 7 and
 * 19 with FriendShipInfo, but icon is field 2 here and field 3 there, so reading one message as
 * the other misplaces the icon.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using JetBrains.Annotations;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
  #region Messages

  /// <summary>
  /// 返回好友的信息, 好友的相关基本信息以及关系亲密信息
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"FriendShipInfo4ClientInfo")]
  public class FriendShipInfo4ClientInfo : global::ProtoBuf.IExtensible
  {
    private string _icon = string.Empty;
    /// <summary>
    /// Nickname and legion name start empty, like icon. All three are skipped on write when empty
    /// and read back as "" when absent.
    /// </summary>
    private string _nickName = string.Empty;
    private string _playerLegionName = string.Empty;
    /// <summary>
    /// Readonly list of nested messages. Each MechaInfo is written as a length-prefixed embedded
    /// message under field 12, and decoded entries are appended here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _mechas = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
    private readonly global::System.Collections.Generic.List<int> _maxOpenedLevels = new global::System.Collections.Generic.List<int>();

    public FriendShipInfo4ClientInfo()
    {
    }
    private int _friendId;

    private int _vipLevel;

    private long _fightValue;

    private int _friendLeaderLevel;

    private int _friendshipPoint;

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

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

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickName
    {
      get
      {
        return _nickName;
      }
      set
      {
        _nickName = value;
      }
    }

    /// <summary>
    /// Declared before fightValue but carries field 5; the tag, not the source order, decides
    /// placement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vipLevel
    {
      get
      {
        return _vipLevel;
      }
      set
      {
        _vipLevel = value;
      }
    }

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

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"friendLeaderLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friendLeaderLevel
    {
      get
      {
        return _friendLeaderLevel;
      }
      set
      {
        _friendLeaderLevel = value;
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
    /// Fields up to 15, including 11 and 12, use one-byte tags. The level list at field 19 needs
    /// two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"playerLegionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerLegionName
    {
      get
      {
        return _playerLegionName;
      }
      set
      {
        _playerLegionName = value;
      }
    }

    [global::ProtoBuf.ProtoMember(12, Name = @"mechas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechas
    {
      get
      {
        return _mechas;
      }
    }

    /// <summary>
    /// Not packed, so each level costs a two-byte tag plus its varint. An empty list writes
    /// nothing.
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
