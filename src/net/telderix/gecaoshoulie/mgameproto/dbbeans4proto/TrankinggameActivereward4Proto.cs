/*
 * Describes one reward tier reached through activity points: a required id, the point count
 * activeNum, the reward as a string, and the same added, updated and deleted markers as the trap
 * group record. All fields are mapped by protobuf-net tag number, and unknown fields are kept in
 * an extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankinggameActivereward4Proto")]
  public class TrankinggameActivereward4Proto : global::ProtoBuf.IExtensible {
    public TrankinggameActivereward4Proto() {}
    
    private int _id;
    /// <summary>
    /// Required, so the id is written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _activeNum = default(int);
    /// <summary>
    /// With no Name given, the contract takes the member name activeNum. ZigZag keeps small values
    /// short: 100 encodes as 200, which takes two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activeNum {
      get { return _activeNum; }
      set { _activeNum = value; }
    }
    private string _itemReward = string.Empty;
    /// <summary>
    /// Stored and sent as one opaque string that nothing here parses. An empty value equals the
    /// default and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemReward {
      get { return _itemReward; }
      set { _itemReward = value; }
    }
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    /// <summary>
    /// 0 is the default and is not written, so an unset flag and an explicit 0 read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the extension store, creating it only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
