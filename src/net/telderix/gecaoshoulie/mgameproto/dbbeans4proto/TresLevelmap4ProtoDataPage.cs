/*
 * Wraps one page of level map results: the array itself plus total count, page size and page
 * number. The three counters are marked required, so protobuf-net always writes them, even when
 * they are zero; the array property is tag 1.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [ProtoContract(Name="TresLevelmap4ProtoDataPage")]
  [Serializable]
  public class TresLevelmap4ProtoDataPage : IExtensible
  {
    /// <summary>
    /// Starts null, so callers must assign an array before reading items through it.
    /// </summary>
    private TresLevelmap4ProtoArray _tresLevelmapArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    
    [ProtoMember(1, IsRequired = false, Name="tresLevelmapArray", DataFormat = DataFormat.Default)]
    public TresLevelmap4ProtoArray tresLevelmapArray
    {
      get { return _tresLevelmapArray; }
      set { _tresLevelmapArray = value; }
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
