/*
 * Holds one page of a paged result as a protobuf-net message: the wrapped array plus the total
 * count, page size and page number. All four are marked required, and nothing here checks that the
 * counts agree with the array's item count or with each other.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name=@"TitilRedisserverinfo4ProtoDataPage")]
  public class TitilRedisserverinfo4ProtoDataPage : IExtensible
  {
    private TitilRedisserverinfo4ProtoArray _titilRedisserverinfoArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private IExtension extensionObject;
    [ProtoMember(1, IsRequired = true, Name=@"titilRedisserverinfoArray", DataFormat = DataFormat.Default)]
    public TitilRedisserverinfo4ProtoArray titilRedisserverinfoArray
    {
      get { return _titilRedisserverinfoArray; }
      set { _titilRedisserverinfoArray = value; }
    }
    /// <summary>
    /// Required ints are written even when they are 0, unlike the DefaultValue fields in the other
    /// messages. TwosComplement encodes them as a plain varint, so a negative value costs ten
    /// bytes.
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
