/*
 * Wraps a list of fight class rows along with two separate long timestamps: lastUpdateTime on tag
 * 1 and lastUpdatedTime on tag 8. Nothing here ties one to the other. It is the payload nested in
 * TblfightFightclasscfg4ProtoDataPage.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"TblfightFightclasscfg4ProtoArray")]
  public class TblfightFightclasscfg4ProtoArray : global::ProtoBuf.IExtensible {
    public TblfightFightclasscfg4ProtoArray() {}

    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// Readonly with no setter, so the list is never null. protobuf-net adds decoded items to it,
    /// so deserializing into an instance that already holds rows appends to them. An empty list
    /// writes nothing and reads back empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TblfightFightclasscfg4Proto> _tblfightFightclasscfgItems = new global::System.Collections.Generic.List<TblfightFightclasscfg4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name = @"tblfightFightclasscfgItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TblfightFightclasscfg4Proto> tblfightFightclasscfgItems {
      get { return _tblfightFightclasscfgItems; }
    }

    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }

    /// <summary>
    /// Keeps unrecognised tags from a peer so they are written back out instead of being lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion Designer generated code
