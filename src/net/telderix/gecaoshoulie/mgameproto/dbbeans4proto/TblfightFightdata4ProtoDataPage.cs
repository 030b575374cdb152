/*
 * Carries one page of fight data rows: the nested array plus totalCount, pageSize and pageNo, all
 * required members written even at 0. It matches the class-cfg page field for field and does no
 * paging arithmetic of its own.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"TblfightFightdata4ProtoDataPage")]
  public class TblfightFightdata4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TblfightFightdata4ProtoDataPage() {}

    /// <summary>
    /// Starts as null because the constructor creates no array. It must be assigned before anyone
    /// reaches tblfightFightdataItems through it, or that access throws NullReferenceException.
    /// </summary>
    private TblfightFightdata4ProtoArray _tblfightFightdataArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tblfightFightdataArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TblfightFightdata4ProtoArray tblfightFightdataArray {
      get { return _tblfightFightdataArray; }
      set { _tblfightFightdataArray = value; }
    }

    /// <summary>
    /// No initializer, so this and the two paging ints below start at 0. Being required, a 0 is
    /// still written, so an unset value cannot be told from a real zero.
    /// </summary>
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }

    /// <summary>
    /// Holds unrecognised tags so they round-trip unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion Designer generated code
