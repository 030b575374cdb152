/*
 * Holds one sync-command entry plus the creation, update and deletion markers shared by the
 * records in this namespace, for use with protobuf-net. The command id, names, author, creation
 * text and remarks sit at tags 1 to 6 and the three markers at tags 189, 190 and 191. Every
 * property is a plain pass-through with no checks.
 */
using System;
using System.ComponentModel;
using global::ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable]
  [ProtoContract(Name = "TprotoSyncdata4Proto")]
  public class TprotoSyncdata4Proto : IExtensible
  {

    private int _syncCmdId;
    
    /// <summary>
    /// String fields start as string.Empty to match their DefaultValue(""), so a new instance
    /// already equals its declared defaults and returns no null until a caller assigns one.
    /// </summary>
    private string _syncEnumName = string.Empty;
    
    private string _syncDesc = string.Empty;
    
    private string _syncAuthor = string.Empty;
    private string _createTime = string.Empty;
    private string _syncCmt = string.Empty;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    private IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "syncCmdId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int syncCmdId
    {
      get { return this._syncCmdId; }
      set { this._syncCmdId = value; }
    }


    /// <summary>
    /// string
    /// syncCmdId对应的枚举的
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "syncEnumName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string syncEnumName
    {
      get { return this._syncEnumName; }
      set { this._syncEnumName = value; }
    }


    /// <summary>
    /// string
    /// 备忘
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "syncDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string syncDesc
    {
      get { return this._syncDesc; }
      set { this._syncDesc = value; }
    }


    /// <summary>
    /// string
    /// 作者
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "syncAuthor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string syncAuthor
    {
      get { return this._syncAuthor; }
      set { this._syncAuthor = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "createTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string createTime
    {
      get { return this._createTime; }
      set { this._createTime = value; }
    }


    /// <summary>
    /// string
    /// 描述
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "syncCmt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string syncCmt
    {
      get { return this._syncCmt; }
      set { this._syncCmt = value; }
    }

    /// <summary>
    /// Because IsRequired is false and the default is 0L, protobuf-net skips this field when it is
    /// 0 and leaves it at 0 when it is absent. A stored zero and an unset value therefore look the
    /// same after a round-trip.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = "added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long added_time_long
    {
      get { return this._added_time_long; }
      set { this._added_time_long = value; }
    }

    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long lastupdated_time_long
    {
      get { return this._lastupdated_time_long; }
      set { this._lastupdated_time_long = value; }
    }

    /// <summary>
    /// TwosComplement writes a plain varint, so a 0 flag costs nothing on the wire while a negative
    /// one takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = "del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int del_flag
    {
      get { return this._del_flag; }
      set { this._del_flag = value; }
    }
        /// <summary>
        /// Keeps fields this contract does not declare in extensionObject, which is created lazily
        /// only when createIfMissing is true, so a decoded record keeps them when it is encoded
        /// again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
