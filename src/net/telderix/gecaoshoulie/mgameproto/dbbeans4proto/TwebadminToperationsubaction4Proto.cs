/*
 * Holds one timed sub-action record as a protobuf-net message. It carries a type, a long sequence
 * number, a status code, start, last, end and cancel times, a canceler string, a zone and a list
 * of target player ids. It also has the same tags 189 to 191 for creation, update and deletion
 * flag as the action-type record. Each optional member's DefaultValue equals its initializer, so
 * protobuf-net omits values at that default and a reader gets the initializer back. Unknown fields
 * read from the stream are kept in the extension object so a round trip does not drop them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [ProtoContract(Name = @"TwebadminToperationsubaction4Proto")]
  [Serializable]
  public class TwebadminToperationsubaction4Proto : IExtensible
  {
    /// <summary>
    /// protobuf-net calls this parameterless constructor before applying fields when reading, so
    /// any tag absent from the stream keeps its initializer value.
    /// </summary>
    public TwebadminToperationsubaction4Proto() {}

    private int _subAtionId;
    [ProtoMember(1, IsRequired = false, Name=@"subAtionId", DataFormat = DataFormat.TwosComplement)]
    public int subAtionId
    {
      get { return _subAtionId; }
      set { _subAtionId = value; }
    }

    /// <summary>
    /// Tags 2 to 15 fit in a one-byte key; tag 2 with the varint wire type gives key 2 × 8 = 16.
    /// </summary>
    private int _subActionType = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"subActionType", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int subActionType
    {
      get { return _subActionType; }
      set { _subActionType = value; }
    }

    private long _actionSeq = default(long);
    [ProtoMember(3, IsRequired = false, Name=@"actionSeq", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long actionSeq
    {
      get { return _actionSeq; }
      set { _actionSeq = value; }
    }

    private int _status = default(int);
    /// <summary>
    /// TwosComplement writes ints as plain varints, so a status of 5 takes one byte but a negative
    /// status such as -1 takes ten.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }

    private long _actionTime = default(long);
    [ProtoMember(5, IsRequired = false, Name=@"actionTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long actionTime
    {
      get { return _actionTime; }
      set { _actionTime = value; }
    }

    private long _lastActionTime = default(long);
    [ProtoMember(6, IsRequired = false, Name=@"lastActionTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastActionTime
    {
      get { return _lastActionTime; }
      set { _lastActionTime = value; }
    }

    private long _actionEndTime = default(long);
    [ProtoMember(7, IsRequired = false, Name=@"actionEndTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long actionEndTime
    {
      get { return _actionEndTime; }
      set { _actionEndTime = value; }
    }

    /// <summary>
    /// Zero is the default and is not written, so a reader cannot tell an unset cancel time from an
    /// explicit zero.
    /// </summary>
    private long _cancelTime = default(long);
    [ProtoMember(8, IsRequired = false, Name=@"cancelTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cancelTime
    {
      get { return _cancelTime; }
      set { _cancelTime = value; }
    }

    /// <summary>
    /// Starts as an empty string rather than null; DataFormat.Default writes it as length-prefixed
    /// UTF-8, and a value equal to the DefaultValue is left out.
    /// </summary>
    private string _canceler = "";
    [ProtoMember(9, IsRequired = false, Name=@"canceler", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string canceler
    {
      get { return _canceler; }
      set { _canceler = value; }
    }

    private int _zoneId = default(int);
    [ProtoMember(10, IsRequired = false, Name=@"zoneId", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneId
    {
      get { return _zoneId; }
      set { _zoneId = value; }
    }

    /// <summary>
    /// Created with the object and exposed without a setter, so callers add or clear ids in place;
    /// the list is never null and may hold duplicates.
    /// </summary>
    private readonly List<int> _targetPlayerid = new List<int>();
    [ProtoMember(11, Name=@"targetPlayerid", DataFormat = DataFormat.TwosComplement)]
    public List<int> targetPlayerid
    {
      get { return _targetPlayerid; }
    }

    private long _added_time_long = default(long);
    /// <summary>
    /// Tag 189 needs a two-byte key because 189 × 8 = 1512, which is above 127.
    /// </summary>
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
