/*
 * Pairs one rank table message with paging numbers, so a page of rows travels with the total
 * count, page size and page number that describe it. All four members are required, so each is
 * written even when 0 or null. Nothing here checks that the numbers agree with each other or with
 * the number of rows in the list.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossRanktable4ProtoDataPage")]
  public class TimbigbossRanktable4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TimbigbossRanktable4ProtoDataPage() {}
    
    /// <summary>
    /// This field has no initializer, so it is null on a new object until assigned. The list inside
    /// the array type, by contrast, always exists.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossRanktable4ProtoArray _timbigbossRanktableArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timbigbossRanktableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossRanktable4ProtoArray timbigbossRanktableArray {
      get { return _timbigbossRanktableArray; }
      set { _timbigbossRanktableArray = value; }
    }

    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

    /// <summary>
    /// pageSize and pageNo are stored as given, and no check rejects zero or negative values. Any
    /// code that divides by pageSize must guard against 0 itself.
    /// </summary>
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
