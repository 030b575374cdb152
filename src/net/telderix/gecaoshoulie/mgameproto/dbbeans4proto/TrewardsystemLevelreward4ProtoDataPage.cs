/*
 * Wraps one page of level reward rows with the paging counters totalCount, pageSize and pageNo.
 * The nested array is optional while the three counters are required, so a page with no array
 * still states its position and size.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable]
  [ProtoContract(Name = "TrewardsystemLevelreward4ProtoDataPage")]
  public class TrewardsystemLevelreward4ProtoDataPage : IExtensible
  {
    /// <summary>
    /// Null until it is set, or until a message containing tag 1 is read. Code reading the items
    /// must handle null here.
    /// </summary>
    private TrewardsystemLevelreward4ProtoArray _trewardsystemLevelrewardArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name = "trewardsystemLevelrewardArray", DataFormat = DataFormat.Default)]
    public TrewardsystemLevelreward4ProtoArray trewardsystemLevelrewardArray
    {
      get
      {
        return this._trewardsystemLevelrewardArray;
      }
      set
      {
        this._trewardsystemLevelrewardArray = value;
      }
    }

    [ProtoMember(2, IsRequired = true, Name = "totalCount", DataFormat = DataFormat.ZigZag)]
    public int totalCount
    {
      get
      {
        return this._totalCount;
      }
      set
      {
        this._totalCount = value;
      }
    }

    [ProtoMember(3, IsRequired = true, Name = "pageSize", DataFormat = DataFormat.ZigZag)]
    public int pageSize
    {
      get
      {
        return this._pageSize;
      }
      set
      {
        this._pageSize = value;
      }
    }

    /// <summary>
    /// ZigZag keeps a negative value to a few bytes instead of ten. Nothing here limits the range.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name = "pageNo", DataFormat = DataFormat.ZigZag)]
    public int pageNo
    {
      get
      {
        return this._pageNo;
      }
      set
      {
        this._pageNo = value;
      }
    }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
