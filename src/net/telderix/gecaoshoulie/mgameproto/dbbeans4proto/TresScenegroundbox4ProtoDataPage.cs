/*
 * Wraps one page of scene ground box results with its total count, page size and page number.
 * Those three are required fields, so they are always on the wire; the array reference is tag 1.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [ProtoContract(Name="TresScenegroundbox4ProtoDataPage")]
  [Serializable]
  public class TresScenegroundbox4ProtoDataPage : IExtensible
  {
    private TresScenegroundbox4ProtoArray _tresScenegroundboxArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    
    [ProtoMember(1, IsRequired = false, Name="tresScenegroundboxArray", DataFormat = DataFormat.Default)]
    public TresScenegroundbox4ProtoArray tresScenegroundboxArray
    {
      get { return _tresScenegroundboxArray; }
      set { _tresScenegroundboxArray = value; }
    }

    [ProtoMember(2, IsRequired = true, Name="totalCount", DataFormat = DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

    [ProtoMember(3, IsRequired = true, Name="pageSize", DataFormat = DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

    /// <summary>
    /// Uses two's-complement varint encoding, so a negative page number still round-trips but costs
    /// ten bytes on the wire.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name="pageNo", DataFormat = DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
