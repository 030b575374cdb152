/*
 * Carries one page of fight class rows: the nested array plus totalCount, pageSize and pageNo. All
 * four are required members, so each is written even when it holds 0 or its default. The record
 * does no arithmetic on these numbers and does not check that the item count matches pageSize.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"TblfightFightclasscfg4ProtoDataPage")]
  public class TblfightFightclasscfg4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TblfightFightclasscfg4ProtoDataPage() {}

    /// <summary>
    /// Starts as null because the constructor creates no array. Code that builds a page must assign
    /// one before reaching tblfightFightclasscfgArray.tblfightFightclasscfgItems, or that access
    /// throws NullReferenceException.
    /// </summary>
    private TblfightFightclasscfg4ProtoArray _tblfightFightclasscfgArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tblfightFightclasscfgArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TblfightFightclasscfg4ProtoArray tblfightFightclasscfgArray {
      get { return _tblfightFightclasscfgArray; }
      set { _tblfightFightclasscfgArray = value; }
    }

    /// <summary>
    /// Has no initializer or DefaultValue, so a new page reports 0. Because the member is required,
    /// that 0 is still sent, and a receiver cannot tell an unset count from a real zero.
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
    /// Holds fields with undeclared tags so they round-trip through this side.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion Designer generated code
