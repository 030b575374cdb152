/*
 * Wraps one task-type array together with three required integer counters at tags 2 to 4. The
 * array is a nested, length-prefixed message that starts null, while the counters are always
 * written, even when they are zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"TtaskTasktype4ProtoDataPage")]
  public partial class TtaskTasktype4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null; if field 1 is absent from the input it stays null after reading, so readers
    /// must check it before touching its list.
    /// </summary>
    private TtaskTasktype4ProtoArray _ttaskTasktypeArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ttaskTasktypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TtaskTasktype4ProtoArray ttaskTasktypeArray
    {
      get { return _ttaskTasktypeArray; }
      set { _ttaskTasktypeArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// IsRequired makes protobuf-net emit this field even when its value is zero, unlike the
    /// optional fields that rely on DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
