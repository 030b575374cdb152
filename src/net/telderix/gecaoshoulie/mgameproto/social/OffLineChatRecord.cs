/*
 * Holds a list of friend ids together with a 64-bit update time in field 8. Despite the singular
 * name, friendId is a repeated field: a readonly list that protobuf-net appends to while reading.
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
  /// 新的聊天记录
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"OffLineChatRecord")]
  public class OffLineChatRecord : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<int> _friendId = new global::System.Collections.Generic.List<int>();

    public OffLineChatRecord()
    {
    }
    private long _lastUpdatedTime;

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Not packed, so each id carries its own one-byte tag: ids 5 and 200 cost 2 and 3 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> friendId
    {
      get
      {
        return _friendId;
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
