/*
 * Defines a protobuf-net contract record with an integer id, a description string and three sync
 * fields at tags 189 to 191, which use the same numbers in the sibling minion record. Each value
 * lives in a private backing field behind a get/set pair, and the serializer reads and writes
 * through those properties. Any fields found in the input that this contract does not declare are
 * kept in the extension object, so they survive a read followed by a re-write.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"TtaskTasktype4Proto")]
  public partial class TtaskTasktype4Proto : global::ProtoBuf.IExtensible
  {
    private int _taskTypeId;
    /// <summary>
    /// Strings start as empty rather than null, matching their DefaultValue of "", so an unset
    /// description equals the default and protobuf-net can skip it when writing.
    /// </summary>
    private string _taskTypeDescribe = string.Empty;
    private string _remarks = string.Empty;
    /// <summary>
    /// Required, so it is written even when zero; TwosComplement is a plain varint, so a negative
    /// id such as -1 takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"taskTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskTypeId
    {
      get { return _taskTypeId; }
      set { _taskTypeId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"taskTypeDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string taskTypeDescribe
    {
      get { return _taskTypeDescribe; }
      set { _taskTypeDescribe = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"remarks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string remarks
    {
      get { return _remarks; }
      set { _remarks = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// A DefaultValue of zero lets protobuf-net omit an unset timestamp, so zero and absent read
    /// back the same.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds unknown fields seen while reading; GetExtensionObject creates the store only when
    /// createIfMissing is true, and otherwise it may return null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
