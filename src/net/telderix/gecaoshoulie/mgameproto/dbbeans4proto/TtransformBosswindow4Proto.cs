/*
 * Holds one model display-transform record as a protobuf-net contract, where each property
 * carrying a ProtoMember attribute maps to a numbered wire field. Records of this type are
 * collected in TtransformBosswindow4ProtoArray, which TtransformBosswindow4ProtoDataPage wraps
 * with paging counts.
 */
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformBosswindow4Proto")]
  public class TtransformBosswindow4Proto : global::ProtoBuf.IExtensible {
    public TtransformBosswindow4Proto() {}
    
    private int _id;
    /// <summary>
    /// Required, so protobuf-net writes id on every record even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private string _modelName = string.Empty;
    /// <summary>
    /// An empty name equals the declared default and is left off the wire. The reader then keeps
    /// the string.Empty initializer, so the initializer and the DefaultValue must stay equal for an
    /// empty name to round-trip.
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
    /// <summary>
    /// Zero equals the declared default and is not written, so an unset time arrives as 0.
    /// </summary>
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
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Stores fields whose tags this class does not declare, so they survive a read followed by a
    /// write. The helper creates the store through the ref only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
