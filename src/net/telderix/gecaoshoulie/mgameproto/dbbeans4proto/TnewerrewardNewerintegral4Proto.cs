/*
 * Defines one record row for protobuf-net: an integer id, an int active value, a reward string,
 * and three bookkeeping fields (added_time_long, lastupdated_time_long and del_flag). Only id is
 * required. Every other field is left out of the message when it equals its declared default, so a
 * decoded row gets back the initializer value for any field that was absent.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TnewerrewardNewerintegral4Proto")]
  public partial class TnewerrewardNewerintegral4Proto : global::ProtoBuf.IExtensible {
    private int _id;
    private int _active;
    /// <summary>
    /// The initializer matches the DefaultValue of empty. An unset reward is therefore not written,
    /// and a decoded row with no field 3 reads as empty rather than null.
    /// </summary>
    private string _itemReward = "";
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// As the only required field, id is written even when it is 0, so every encoded row carries
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// A zero value is omitted from the message. A negative value costs ten bytes under
    /// TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int active
    {
      get { return _active; }
      set { _active = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemReward
    {
      get { return _itemReward; }
      set { _itemReward = value; }
    }
    /// <summary>
    /// Tags 189 to 191 must match the peer's schema exactly. Any tag above 15 needs a two-byte key;
    /// for example, 189 with wire type 0 gives key 1512, which is two varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Zero is the default and is not written, so a decoded row with no field 191 has del_flag 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields this class does not declare, so a read-then-write keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
