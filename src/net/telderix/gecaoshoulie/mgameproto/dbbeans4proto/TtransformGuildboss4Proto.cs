/*
 * Describes how one model is placed for a guild-boss encounter, as a protobuf-net contract in
 * which ProtoMember attributes tie properties to numbered fields. TtransformGuildboss4ProtoArray
 * lists these records, and TtransformGuildboss4ProtoDataPage adds paging counts around that list.
 */
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformGuildboss4Proto")]
  public class TtransformGuildboss4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Parameterless so protobuf-net can instantiate the record before filling it from the stream.
    /// </summary>
    public TtransformGuildboss4Proto() {}
    
    private int _id;
    /// <summary>
    /// IsRequired makes protobuf-net emit id even at 0. TwosComplement encodes it as a plain
    /// varint, so a negative id takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private string _modelName = string.Empty;
    /// <summary>
    /// Left off the wire when empty because it matches DefaultValue(""). A receiver then keeps the
    /// string.Empty initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string modelName {
      get { return _modelName; }
      set { _modelName = value; }
    }
    private string _localTransform = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"localTransform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string localTransform {
      get { return _localTransform; }
      set { _localTransform = value; }
    }
    private long _added_time_long;
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    /// <summary>
    /// 0 is the default, so it is skipped when writing and reads back as 0. Other values pass
    /// through with no range check here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
