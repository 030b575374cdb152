/*
 * Wraps a list of fight data rows with two unrelated long timestamps, on tags 1 and 8. It is the
 * payload nested inside TblfightFightdata4ProtoDataPage, and like the class-cfg array it only
 * carries data without checking it.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"TblfightFightdata4ProtoArray")]
  public class TblfightFightdata4ProtoArray : global::ProtoBuf.IExtensible {
    public TblfightFightdata4ProtoArray() {}

    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// Readonly and never null. Deserialization appends decoded rows to it, so reusing an instance
    /// that already holds rows mixes old and new ones. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TblfightFightdata4Proto> _tblfightFightdataItems = new global::System.Collections.Generic.List<TblfightFightdata4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name = @"tblfightFightdataItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TblfightFightdata4Proto> tblfightFightdataItems {
      get { return _tblfightFightdataItems; }
    }

    /// <summary>
    /// Separate from lastUpdateTime on tag 1. Both default to 0 and are not written while they are
    /// 0.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }

    /// <summary>
    /// Unrecognised tags from a peer are held here and written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion Designer generated code
