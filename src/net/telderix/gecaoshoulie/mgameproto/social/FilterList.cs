/*
 * Holds a list of player ids to filter plus a 64-bit last-update time. The id list is readonly and
 * filled in place on read. The list does not reject duplicates, so any set-like behaviour must
 * come from the code that fills it.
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
  /// 过滤列表
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"FilterList")]
  public class FilterList : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<int> _filterPlayerId = new global::System.Collections.Generic.List<int>();

    public FilterList()
    {
    }
    private long _lastUpdatedTime;

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Not packed, so each id carries its own one-byte tag: ids 7 and 300 take 2 and 3 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"filterPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> filterPlayerId
    {
      get
      {
        return _filterPlayerId;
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

  }

  #endregion
}
