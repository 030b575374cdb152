/*
 * Pairs one ToperateactivityPreposition4ProtoArray with totalCount, pageSize and pageNo for paged
 * transfer. The three counters always go on the wire, and the array only when it is non-null.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ToperateactivityPreposition4ProtoDataPage")]
  public class ToperateactivityPreposition4ProtoDataPage : global::ProtoBuf.IExtensible {
    public ToperateactivityPreposition4ProtoDataPage() {}
    
    /// <summary>
    /// After reading, this stays null if field 1 was absent, so check it before reaching the items.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityPreposition4ProtoArray _toperateactivityPrepositionArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="toperateactivityPrepositionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityPreposition4ProtoArray toperateactivityPrepositionArray {
      get { return _toperateactivityPrepositionArray; }
      set { _toperateactivityPrepositionArray = value; }
    }
    
    /// <summary>
    /// IsRequired writes the value even at zero, as tag 0x10 then 0x00.
    /// </summary>
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    
    /// <summary>
    /// Also forced out at zero; the type does not check it against pageSize or totalCount.
    /// </summary>
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Retains unrecognised fields so that reading and then writing the message preserves them; the
    /// object is created lazily when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
