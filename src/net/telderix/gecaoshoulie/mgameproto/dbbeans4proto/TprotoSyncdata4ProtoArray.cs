/*
 * Groups sync-command entries in a list (tag 2) and attaches two timestamps, lastUpdateTime
 * (tag 1) and lastUpdatedTime (tag 8).
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;
using global::ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable]
  [ProtoContract(Name = "TprotoSyncdata4ProtoArray")]
  public class TprotoSyncdata4ProtoArray : IExtensible
  {
    /// <summary>
    /// Created once and readonly with a getter-only property, so tprotoSyncdataItems is never null
    /// and callers fill or clear it in place instead of replacing it.
    /// </summary>
    private readonly List<TprotoSyncdata4Proto> _tprotoSyncdataItems = new List<TprotoSyncdata4Proto>();
    
    
    /// <summary>
    /// 云数据中最后更新记录的时间戳(long)
    /// </summary>
    private long _lastUpdateTime;
    
    
    /// <summary>
    /// 最后一次修改数据的时间戳(long)
    /// </summary>
    private long _lastUpdatedTime;
    private IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long lastUpdateTime
    {
      get { return this._lastUpdateTime; }
      set { this._lastUpdateTime = value; }
    }


    /// <summary>
    /// 自订制结果分页
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = "tprotoSyncdataItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TprotoSyncdata4Proto> tprotoSyncdataItems
    {
      get
      {
        return this._tprotoSyncdataItems;
      }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long lastUpdatedTime
    {
      get { return this._lastUpdatedTime; }
      set { this._lastUpdatedTime = value; }
    }
        /// <summary>
        /// Returns the holder for fields outside this contract, creating it only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
