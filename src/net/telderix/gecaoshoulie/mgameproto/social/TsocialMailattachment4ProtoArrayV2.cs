/*
 * Wraps attachment rows in the same layout as TsocialMail4ProtoArrayV2: a 64-bit lastUpdateTime at
 * field 1, the item list at field 2 and a separate 64-bit lastUpdatedTime at field 8. The item
 * list is readonly and filled in place. Both times are omitted when zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using JetBrains.Annotations;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
  #region Messages

  [global::System.Serializable, ProtoContract(Name = @"TsocialMailattachment4ProtoArrayV2")]
  public class TsocialMailattachment4ProtoArrayV2 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An all-default attachment encodes to zero bytes, yet it still costs two bytes here: its
    /// field-2 tag and a zero length.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TsocialMailattachment4ProtoV2> _tsocialMailattachmentItems = new global::System.Collections.Generic.List<TsocialMailattachment4ProtoV2>();

    public TsocialMailattachment4ProtoArrayV2()
    {
    }
    private long _lastUpdateTime;

    private long _lastUpdatedTime;

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get
      {
        return _lastUpdateTime;
      }
      set
      {
        _lastUpdateTime = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, Name = @"tsocialMailattachmentItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TsocialMailattachment4ProtoV2> tsocialMailattachmentItems
    {
      get
      {
        return _tsocialMailattachmentItems;
      }
    }

    /// <summary>
    /// Distinct from lastUpdateTime; nothing copies one time into the other.
    /// </summary>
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
