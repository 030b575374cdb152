/*
 * Wraps one TtransformerCrystalinlay4ProtoArray together with a total count, page size and page
 * number. The three integers are sent alongside the records they describe.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name=@"TtransformerCrystalinlay4ProtoDataPage")]
  public class TtransformerCrystalinlay4ProtoDataPage : IExtensible
  {
    /// <summary>
    /// This starts null and its member is optional. A page received without tag 1 leaves it null,
    /// so callers must check it before reaching the items.
    /// </summary>
    private TtransformerCrystalinlay4ProtoArray _ttransformerCrystalinlayArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name=@"ttransformerCrystalinlayArray", DataFormat = DataFormat.Default)]
    public TtransformerCrystalinlay4ProtoArray ttransformerCrystalinlayArray
    {
      get { return _ttransformerCrystalinlayArray; }
      set { _ttransformerCrystalinlayArray = value; }
    }

    /// <summary>
    /// These three ints are required TwosComplement values. They are always written, even as 0, and
    /// a negative value would take ten bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

    [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

    [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
