/*
 * Describes one mail attachment row: an attachment id, the id of the mail it belongs to, an
 * integer for what it contains and an amount, two 64-bit times and a delete flag. Every field is
 * optional with a zero default, so a fresh attachment serializes to nothing. Its emailId is the
 * optional field 5, not the required field 1 of TsocialMail4ProtoV2. Nothing here checks that the
 * referenced mail exists.
 */
using System;
using ProtoBuf;
using JetBrains.Annotations;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
  #region Messages

  /// <summary>
  /// 附件数据
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"TsocialMailattachment4ProtoV2")]
  public class TsocialMailattachment4ProtoV2 : global::ProtoBuf.IExtensible
  {
    public TsocialMailattachment4ProtoV2()
    {
    }
    private int _attachmentId;

    /// <summary>
    /// Holds the owning mail's id. Zero is indistinguishable from absent because it is never
    /// written.
    /// </summary>
    private int _emailId;

    private int _contains;

    /// <summary>
    /// A 32-bit count, while the mail message keeps currency amounts as longs, so this field cannot
    /// carry amounts above int range.
    /// </summary>
    private int _containsAmount;

    private long _added_time_long;

    private long _lastupdated_time_long;

    private int _del_flag;

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Field numbers start at 3 and skip 4, 6 and 7. A reader matches fields by number, so the gaps
    /// carry no data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"attachmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attachmentId
    {
      get
      {
        return _attachmentId;
      }
      set
      {
        _attachmentId = value;
      }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"emailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int emailId
    {
      get
      {
        return _emailId;
      }
      set
      {
        _emailId = value;
      }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"contains", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int contains
    {
      get
      {
        return _contains;
      }
      set
      {
        _contains = value;
      }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"containsAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int containsAmount
    {
      get
      {
        return _containsAmount;
      }
      set
      {
        _containsAmount = value;
      }
    }

    /// <summary>
    /// Uses the same numbers 189 to 191 and the same types as TsocialMail4ProtoV2, each with a
    /// two-byte tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get
      {
        return _added_time_long;
      }
      set
      {
        _added_time_long = value;
      }
    }

    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get
      {
        return _lastupdated_time_long;
      }
      set
      {
        _lastupdated_time_long = value;
      }
    }

    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get
      {
        return _del_flag;
      }
      set
      {
        _del_flag = value;
      }
    }

  }

  #endregion
}
