/*
 * Holds one model's main-effect record, exchanged with the server through protobuf-net: an id, a
 * model name, a string of main effect names, two timestamps and a deletion flag. It shares tags 1
 * and 189 to 191 with TmodelCommoneffectinfo4Proto, so the id, timestamp and flag fields encode
 * identically in both messages.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmodelEffectmaininfo4Proto")]
  public class TmodelEffectmaininfo4Proto : global::ProtoBuf.IExtensible {
    public TmodelEffectmaininfo4Proto() {}
    
    private int _id;
    /// <summary>
    /// Required, so an id of 0 is still written; ZigZag keeps small positive and negative ids to
    /// one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }

    private string _modelName = "";
    /// <summary>
    /// Optional with an empty-string default, so an empty name is not written. When tag 2 is
    /// missing, the initial "" stays in place rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string modelName {
      get { return _modelName; }
      set { _modelName = value; }
    }

    private string _mainEffectNames = "";
    /// <summary>
    /// Initialized to an empty string, matching its DefaultValue attribute.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mainEffectNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mainEffectNames {
      get { return _mainEffectNames; }
      set { _mainEffectNames = value; }
    }

    private long _added_time_long;
    /// <summary>
    /// Left out of the output while it is 0, so an unset timestamp and an explicit 0 read back the
    /// same. Tag 189 needs a two-byte key, because 189 &lt;&lt; 3 = 1512.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    private int _del_flag;
    /// <summary>
    /// ZigZag-encoded deletion flag whose default of 0 is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }

    /// <summary>
    /// Created by Extensible.GetExtensionObject only when createIfMissing is true; it keeps
    /// undeclared incoming fields for later re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
