/*
 * Carries one page of TdropDrop4Proto rows for protobuf-net: the row array at tag 1 and
 * totalCount, pageSize and pageNo at tags 2 to 4. All four members are marked required. No member
 * links the four values, so whoever fills a page must make them agree.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TdropDrop4ProtoDataPage")]
  public partial class TdropDrop4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TdropDrop4ProtoDataPage() {}
    
    /// <summary>
    /// Has no initializer, so tdropDropArray stays null until it is assigned or read from the
    /// stream.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdropDrop4ProtoArray _tdropDropArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tdropDropArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdropDrop4ProtoArray tdropDropArray {
      get { return _tdropDropArray; }
      set { _tdropDropArray = value; }
    }
    
    /// <summary>
    /// The three int members are required, so each is written even when it is 0; for example, a
    /// page with pageNo 0 still carries tag 4.
    /// </summary>
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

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
    /// <summary>
    /// Stores fields with unknown tags for round-tripping, as the other two contract classes do.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
