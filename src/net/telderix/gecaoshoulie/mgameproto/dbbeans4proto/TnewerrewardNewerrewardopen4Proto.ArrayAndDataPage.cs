/*
 * Defines protobuf-net contracts for new-player reward entries. The array message carries the item
 * list plus two separate time fields. The page message wraps one array with its total count, page
 * size and page number. On both write and read the data goes page, then array, then each item, by
 * field number. Both classes keep fields whose numbers they do not declare, so a read and rewrite
 * loses none of them.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TnewerrewardNewerrewardopen4ProtoArray")]
  public class TnewerrewardNewerrewardopen4ProtoArray : global::ProtoBuf.IExtensible {
  
    /// <summary>
    /// Starts at 0 and has DefaultValue(0), so a zero time is left off the wire and reads back as
    /// 0.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
  
    /// <summary>
    /// Readonly and get-only, so callers and deserialization both add into this same list; it is
    /// never null and stays empty when field 2 is absent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TnewerrewardNewerrewardopen4Proto> _tnewerrewardNewerrewardopenItems = new global::System.Collections.Generic.List<TnewerrewardNewerrewardopen4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tnewerrewardNewerrewardopenItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TnewerrewardNewerrewardopen4Proto> tnewerrewardNewerrewardopenItems {
      get { return _tnewerrewardNewerrewardopenItems; }
    }
  
    /// <summary>
    /// A separate wire field (8) from lastUpdateTime (1); setting one never changes the other.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// Holds incoming fields whose numbers this class does not declare, so re-serializing writes
    /// them back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TnewerrewardNewerrewardopen4ProtoDataPage")]
  public class TnewerrewardNewerrewardopen4ProtoDataPage : global::ProtoBuf.IExtensible {
  
    /// <summary>
    /// Null by default and not required, so a page read without field 1 has a null array that must
    /// be checked before its items are used.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TnewerrewardNewerrewardopen4ProtoArray _tnewerrewardNewerrewardopenArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tnewerrewardNewerrewardopenArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TnewerrewardNewerrewardopen4ProtoArray tnewerrewardNewerrewardopenArray {
      get { return _tnewerrewardNewerrewardopenArray; }
      set { _tnewerrewardNewerrewardopenArray = value; }
    }
  
    private int _totalCount;
    /// <summary>
    /// IsRequired makes protobuf-net always write this field, even when it is 0; pageSize and
    /// pageNo below do the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
  
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
  
    /// <summary>
    /// All three counts are carried as given, and nothing here checks pageNo against totalCount or
    /// pageSize.
    /// </summary>
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
