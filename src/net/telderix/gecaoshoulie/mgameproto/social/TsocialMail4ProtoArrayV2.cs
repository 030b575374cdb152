/*
 * Wraps a list of mails with two 64-bit time fields. The mail list is readonly, and protobuf-net
 * appends each decoded TsocialMail4ProtoV2 to it. lastUpdateTime (field 1) and lastUpdatedTime
 * (field 8) are distinct fields with no link between them, and both are skipped when zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using JetBrains.Annotations;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
  #region Messages

  [global::System.Serializable, ProtoContract(Name = @"TsocialMail4ProtoArrayV2")]
  public class TsocialMail4ProtoArrayV2 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each element is written as a length-prefixed embedded message under field 2. Because emailId
    /// is required inside, even a default mail costs four bytes: one tag, one length byte holding
    /// 2, and the two-byte emailId entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TsocialMail4ProtoV2> _tsocialMailItems = new global::System.Collections.Generic.List<TsocialMail4ProtoV2>();

    public TsocialMail4ProtoArrayV2()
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

    [global::ProtoBuf.ProtoMember(2, Name = @"tsocialMailItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TsocialMail4ProtoV2> tsocialMailItems
    {
      get
      {
        return _tsocialMailItems;
      }
    }

    /// <summary>
    /// Independent of lastUpdateTime at field 1, so each must be set on its own.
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
