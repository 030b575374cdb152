/*
 * Describes one scheduled action row. The optional ints and longs carry DefaultValue attributes,
 * so protobuf-net skips any that equal zero when writing and leaves them at zero when they are
 * absent on read. Fields 189 to 191 hold the add time, the last-update time and the delete flag.
 * The target list is created once and exposed without a setter, so callers add or clear items on
 * it instead of replacing it. Unknown fields survive a decode and re-encode through the extension
 * store at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::ProtoBuf.ProtoContract(Name = @"TwebadminToperationactionschedule4Proto")]
  [Serializable]
  public class TwebadminToperationactionschedule4Proto : global::ProtoBuf.IExtensible
  {
    private int _actionSeq;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"actionSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int actionSeq
    {
      get { return _actionSeq; }
      set { _actionSeq = value; }
    }

    private int _actionType;
    /// <summary>
    /// With IsRequired false and a default of 0, a value of 0 is not written, so a reader cannot
    /// tell an explicit 0 from a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"actionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int actionType
    {
      get { return _actionType; }
      set { _actionType = value; }
    }

    private long _actionSubId = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"actionSubId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long actionSubId
    {
      get { return _actionSubId; }
      set { _actionSubId = value; }
    }

    /// <summary>
    /// Starts as an empty string rather than null, matching its DefaultValue of "", so reading it
    /// without assigning it first does not yield null.
    /// </summary>
    private string _creator = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"creator", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string creator
    {
      get { return _creator; }
      set { _creator = value; }
    }
    private long _createTime = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long createTime
    {
      get { return _createTime; }
      set { _createTime = value; }
    }

    private int _zoneId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int zoneId
    {
      get { return _zoneId; }
      set { _zoneId = value; }
    }
    /// <summary>
    /// The readonly field keeps the same list object for the life of the instance, and
    /// targetPlayerid has no setter, so fill it with Add or AddRange and empty it with Clear.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _targetPlayerid = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(7, Name = @"targetPlayerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> targetPlayerid
    {
      get { return _targetPlayerid; }
    }

    private int _timeGap = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"timeGap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int timeGap
    {
      get { return _timeGap; }
      set { _timeGap = value; }
    }

    private int _status;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }

    private long _added_time_long;
    /// <summary>
    /// Field number 189 needs a two-byte tag on the wire, because 189 &lt;&lt; 3 = 1512 is above
    /// 127, while field numbers 1 to 15 fit in a one-byte tag.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

    private long _lastupdated_time_long;
    /// <summary>
    /// Field 190 follows the same rule as field 189: it is written only when non-zero, and a
    /// missing value reads back as 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    /// <summary>
    /// Any non-zero value is written; 0 is omitted like the other defaulted fields, so a row that
    /// is not flagged adds no bytes for this field.
    /// </summary>
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }

    /// <summary>
    /// Created only on request, this store keeps fields with undeclared numbers so that they are
    /// written back out unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
