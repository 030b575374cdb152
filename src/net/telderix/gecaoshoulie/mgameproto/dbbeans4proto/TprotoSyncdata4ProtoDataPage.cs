/*
 * Wraps one array of sync entries with paging counters. The counters are required protobuf-net
 * members with tags 2 to 4, and the array reference is tag 1.
 */
using System;
using global::ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable]
  [ProtoContract(Name = "TprotoSyncdata4ProtoDataPage")]
  public class TprotoSyncdata4ProtoDataPage : IExtensible
  {
    
    /// <summary>
    /// Starts as null and the setter accepts null, so readers check it before reaching its item
    /// list.
    /// </summary>
    private TprotoSyncdata4ProtoArray _tprotoSyncdataArray;
    
    private int _totalCount;
    
    private int _pageSize;
    
    private int _pageNo;
    private IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "tprotoSyncdataArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TprotoSyncdata4ProtoArray tprotoSyncdataArray
    {
      get
      {
        return this._tprotoSyncdataArray;
      }
            set { this._tprotoSyncdataArray = value; }
    }

    /// <summary>
    /// With IsRequired true, protobuf-net writes this value even when it is 0, unlike the optional
    /// DefaultValue members, which are skipped at zero. The same holds for pageSize and pageNo.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return this._totalCount; }
      set { this._totalCount = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return this._pageSize; }
      set { this._pageSize = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return this._pageNo; }
      set { this._pageNo = value; }
    }
        /// <summary>
        /// Returns the holder for unknown fields, created only on demand when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
