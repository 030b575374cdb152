/*
 * Carries one page of records as a protobuf-net message: the array message plus three required
 * ints. No item is computed or paged here, so the fields only transport values the sender set.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipEquipquality4ProtoDataPage")]
  public class TequipEquipquality4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TequipEquipquality4ProtoDataPage() {}
    
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipEquipquality4ProtoArray _tequipEquipqualityArray;
    /// <summary>
    /// As a required embedded message under tag 1, the array is written as a length-prefixed block.
    /// The property has no initializer, so it stays null until assigned or deserialized.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tequipEquipqualityArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipEquipquality4ProtoArray tequipEquipqualityArray
    {
      get { return _tequipEquipqualityArray; }
      set { _tequipEquipqualityArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// These ints are required, so each is written even when 0. Nothing in the class checks them
    /// against one another or against the number of items in the array.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
