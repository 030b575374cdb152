/*
 * Wraps one page of combat-power reward results: the record array as an optional nested message,
 * plus the total record count, page size and page number. The caller or protobuf-net sets every
 * value. Nothing here computes or checks them, so pageNo and pageSize need not agree with
 * totalCount.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable]
  [ProtoContract(Name = "TrewardsystemFightvaluereward4ProtoDataPage")]
  public class TrewardsystemFightvaluereward4ProtoDataPage : IExtensible
  {
    private TrewardsystemFightvaluereward4ProtoArray _trewardsystemFightvaluerewardArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private IExtension extensionObject;

    /// <summary>
    /// This is optional and has no default, so it stays null when the message carries no array.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "trewardsystemFightvaluerewardArray", DataFormat = DataFormat.Default)]
    public TrewardsystemFightvaluereward4ProtoArray trewardsystemFightvaluerewardArray
    {
      get
      {
        return this._trewardsystemFightvaluerewardArray;
      }
      set
      {
        this._trewardsystemFightvaluerewardArray = value;
      }
    }

    /// <summary>
    /// Required, so it is written even when 0. The same holds for pageSize and pageNo.
    /// </summary>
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
