/*
 * Describes one record keyed by id, holding a list of integer ids in preposition, an extra reward
 * string, two long time stamps and an integer flag. The three bookkeeping fields sit at numbers
 * 189 to 191, apart from the payload at 1 to 3. Apart from id and the list, every field is left
 * out of the output when it holds its default.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ToperateactivityPreposition4Proto")]
  public class ToperateactivityPreposition4Proto : global::ProtoBuf.IExtensible {
    public ToperateactivityPreposition4Proto() {}
    
    /// <summary>
    /// Required, so id is written even when it is 0.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Without IsPacked, each int is written as its own field-2 varint, so [3, 7] becomes 0x10 0x03
    /// 0x10 0x07. The list instance is never replaced, so deserializing into a reused object
    /// appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _preposition = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name="preposition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(null)]
    public System.Collections.Generic.List<int> preposition {
      get { return _preposition; }
    }
    
    /// <summary>
    /// Starts as the empty string, which equals the DefaultValue, so an unset reward is omitted and
    /// reads back as empty.
    /// </summary>
    private string _extraItemReward = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="extraItemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string extraItemReward {
      get { return _extraItemReward; }
      set { _extraItemReward = value; }
    }
    
    /// <summary>
    /// Field numbers above 15 need a two-byte tag: 189 gives (189 &lt;&lt; 3) = 1512, encoded as
    /// 0xE8 0x0B.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    
    /// <summary>
    /// Zero is omitted on write; the code attaches no meaning to other values.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
