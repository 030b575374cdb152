/*
 * Holds one effect entry exchanged with the server through protobuf-net: an id, effect and
 * asset-name strings, an isPkUse integer, two timestamps and a deletion flag. The class has no
 * behaviour of its own. Callers fill it and hand it to the serializer, or read it back after
 * deserialization.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmodelCommoneffectinfo4Proto")]
  public class TmodelCommoneffectinfo4Proto : global::ProtoBuf.IExtensible {
    public TmodelCommoneffectinfo4Proto() {}
    
    private int _id;
    /// <summary>
    /// Required, so the id is written even when it is zero; ZigZag maps 1 to 2 and -1 to 1, which
    /// keeps small signed ids to one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Starts as an empty string rather than null, the same value its DefaultValue attribute
    /// declares.
    /// </summary>
    private string _effectInfo = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"effectInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string effectInfo {
      get { return _effectInfo; }
      set { _effectInfo = value; }
    }

    private string _assetEffectNames = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"assetEffectNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string assetEffectNames {
      get { return _assetEffectNames; }
      set { _assetEffectNames = value; }
    }

    private int _isPkUse;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isPkUse", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isPkUse {
      get { return _isPkUse; }
      set { _isPkUse = value; }
    }

    private long _added_time_long;
    /// <summary>
    /// Optional with a zero default, so protobuf-net leaves it out when the value is 0. Tag 189
    /// needs a two-byte key, because 189 &lt;&lt; 3 = 1512, which is above 127. Tags 189 to 191
    /// match those in TmodelEffectmaininfo4Proto.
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
    /// A flag of 0 equals its default and is not sent, so only non-zero values take space on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }

    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject when createIfMissing is true; it holds
    /// incoming fields this class does not declare, so they are kept when the object is serialized
    /// again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
