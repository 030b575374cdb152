/*
 * Holds one action-type record as a protobuf-net message: an int type field plus creation-time,
 * update-time and deletion-flag fields, each behind a plain get/set property. Each optional
 * member's DefaultValue equals its initializer, so protobuf-net does not write a zero, and a field
 * missing from the stream reads back as zero. The two cases cannot be told apart. Unknown fields
 * read from the stream are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [ProtoContract(Name = @"TwebadminToperationactiontype4Proto")]
  [Serializable]
  public class TwebadminToperationactiontype4Proto : IExtensible
  {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor when reading, so the
    /// field initializers supply the value of every member absent from the stream.
    /// </summary>
    public TwebadminToperationactiontype4Proto() {}

    private int _actionTypeId;
    [ProtoMember(1, IsRequired = false, Name=@"actionTypeId", DataFormat = DataFormat.TwosComplement)]
    public int actionTypeId
    {
      get { return _actionTypeId; }
      set { _actionTypeId = value; }
    }

    private int _actionTypeTableNameDescription = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"actionTypeTableNameDescription", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int actionTypeTableNameDescription
    {
      get { return _actionTypeTableNameDescription; }
      set { _actionTypeTableNameDescription = value; }
    }

    private long _added_time_long = default(long);
    /// <summary>
    /// Tags 189 to 191 are above 15, so each key takes two bytes on the wire; for tag 189 the key
    /// is 189 × 8 = 1512.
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
    /// <summary>
    /// Created lazily, and only when createIfMissing is true; it keeps undeclared fields so a
    /// read-then-write round trip does not drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
