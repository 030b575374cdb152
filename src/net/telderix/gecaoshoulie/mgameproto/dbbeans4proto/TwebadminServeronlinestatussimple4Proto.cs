/*
 * Defines the protobuf-net message types used to move game zone status records between client and
 * server, along with a list wrapper and a paged result. A record is a flat set of optional fields
 * keyed by fixed tag numbers. Values equal to their declared default may be left out when written,
 * and a reader that does not find a field keeps that field's initializer. The array type holds
 * many records in one list and carries two timestamp fields. The page type wraps one array
 * together with three counters that are always written. Every type keeps unknown fields in an
 * extension object, so tags it does not declare survive a read followed by a write.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using scg = global::System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

  /// <summary>
  /// One zone's status row. Every member is optional, so a message may carry any subset of tags
  /// 1–17 and 189–191.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TwebadminServeronlinestatussimple4Proto")]
  public class TwebadminServeronlinestatussimple4Proto : IExtensible {
    /// <summary>
    /// This member has no DefaultValue attribute. Whether a zero here is written therefore depends
    /// on the serializer model's implicit zero-default setting, not on an attribute on this member.
    /// </summary>
    private int _recordId;
    /// <summary>
    /// TwosComplement writes a plain varint. A value such as 300 takes two bytes, while any
    /// negative value takes ten.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"recordId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int recordId {
      get { return _recordId; }
      set { _recordId = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue attribute must stay equal. If they differed, a value
    /// equal to the attribute would be skipped on write, and the reader would then keep the
    /// initializer, so the value would change on a round trip.
    /// </summary>
    private int _zoneId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int zoneId {
      get { return _zoneId; }
      set { _zoneId = value; }
    }
    /// <summary>
    /// Text fields start as string.Empty to match DefaultValue(""). A message without tag 3
    /// therefore leaves an empty string here, not null.
    /// </summary>
    private string _zoneSimpleShow = string.Empty;
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"zoneSimpleShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zoneSimpleShow {
      get { return _zoneSimpleShow; }
      set { _zoneSimpleShow = value; }
    }
    private int _crossServerWarZone = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"crossServerWarZone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int crossServerWarZone {
      get { return _crossServerWarZone; }
      set { _crossServerWarZone = value; }
    }
    /// <summary>
    /// Player counts are stored exactly as received. This type does not tie them to each other or
    /// to maxRegUserCount, and it does not clamp them.
    /// </summary>
    private int _currentonlineplayercount = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"currentonlineplayercount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currentonlineplayercount {
      get { return _currentonlineplayercount; }
      set { _currentonlineplayercount = value; }
    }
    private int _currenttotalregistplayercount = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(6, IsRequired = false, Name=@"currenttotalregistplayercount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currenttotalregistplayercount {
      get { return _currenttotalregistplayercount; }
      set { _currenttotalregistplayercount = value; }
    }
    /// <summary>
    /// A plain int rather than a bool. Any integer sent by the peer is kept unchanged.
    /// </summary>
    private int _isPublicVisable = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(7, IsRequired = false, Name=@"isPublicVisable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int isPublicVisable {
      get { return _isPublicVisable; }
      set { _isPublicVisable = value; }
    }
    private int _isRecommend = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(8, IsRequired = false, Name=@"isRecommend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int isRecommend {
      get { return _isRecommend; }
      set { _isRecommend = value; }
    }
    private int _maxRegUserCount = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(9, IsRequired = false, Name=@"maxRegUserCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxRegUserCount {
      get { return _maxRegUserCount; }
      set { _maxRegUserCount = value; }
    }
    private int _zoneIconStatus = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(10, IsRequired = false, Name=@"zoneIconStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int zoneIconStatus {
      get { return _zoneIconStatus; }
      set { _zoneIconStatus = value; }
    }
    /// <summary>
    /// These three limits are only carried. No comparison against the player counts happens in this
    /// type.
    /// </summary>
    private int _hotLimitCount = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(11, IsRequired = false, Name=@"hotLimitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hotLimitCount {
      get { return _hotLimitCount; }
      set { _hotLimitCount = value; }
    }
    private int _fullLimitCount = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(12, IsRequired = false, Name=@"fullLimitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fullLimitCount {
      get { return _fullLimitCount; }
      set { _fullLimitCount = value; }
    }
    private int _releaseFullCount = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(13, IsRequired = false, Name=@"releaseFullCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int releaseFullCount {
      get { return _releaseFullCount; }
      set { _releaseFullCount = value; }
    }
    /// <summary>
    /// The four tip strings are independent optional texts. Each one is empty when its tag is
    /// absent.
    /// </summary>
    private string _tipFull = string.Empty;
    [DefaultValue("")]
    [ProtoMember(14, IsRequired = false, Name=@"tipFull", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tipFull {
      get { return _tipFull; }
      set { _tipFull = value; }
    }
    private string _tipMend = string.Empty;
    [DefaultValue("")]
    [ProtoMember(15, IsRequired = false, Name=@"tipMend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tipMend {
      get { return _tipMend; }
      set { _tipMend = value; }
    }
    private string _tipReady = string.Empty;
    [DefaultValue("")]
    [ProtoMember(16, IsRequired = false, Name=@"tipReady", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tipReady {
      get { return _tipReady; }
      set { _tipReady = value; }
    }
    private string _tipFullRegist = string.Empty;
    [DefaultValue("")]
    [ProtoMember(17, IsRequired = false, Name=@"tipFullRegist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tipFullRegist {
      get { return _tipFullRegist; }
      set { _tipFullRegist = value; }
    }
    /// <summary>
    /// Tag numbers, not member names, identify fields on the wire. Renumbering 189–191, or reusing
    /// a tag for another meaning, breaks exchange with any peer that uses the current numbers.
    /// </summary>
    private long _added_time_long = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Also stored as an int. This type treats every value the same and filters nothing by it.
    /// </summary>
    private int _del_flag = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Created lazily through Extensible.GetExtensionObject when createIfMissing is true. It holds
    /// fields this contract does not declare, so they are written back out unchanged.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  
  /// <summary>
  /// Groups many status rows together with update timestamps.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TwebadminServeronlinestatussimple4ProtoArray")]
  public class TwebadminServeronlinestatussimple4ProtoArray : IExtensible {
    /// <summary>
    /// Readonly and created with the object, so the getter never returns null. Callers add rows to
    /// this list in place, since the property offers no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminServeronlinestatussimple4Proto> _twebadminServeronlinestatussimpleItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminServeronlinestatussimple4Proto>();
    /// <summary>
    /// Tag 1. A zero value is treated as the default and may be omitted.
    /// </summary>
    [DefaultValue(default(long))]
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    [ProtoMember(2, Name=@"twebadminServeronlinestatussimpleItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminServeronlinestatussimple4Proto> twebadminServeronlinestatussimpleItems {
      get { return _twebadminServeronlinestatussimpleItems; }
    }
  
    /// <summary>
    /// Backing field for lastUpdateTime. Its position after the property has no effect in C#.
    /// </summary>
    private long _lastUpdateTime = default(long);
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// Tag 8 is a separate field from lastUpdateTime at tag 1. Setting one leaves the other
    /// untouched, and each is read only from its own tag.
    /// </summary>
    [DefaultValue(default(long))]
    [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// One page of rows, plus the counters a caller needs to place that page within the whole result
  /// set.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TwebadminServeronlinestatussimple4ProtoDataPage")]
  public class TwebadminServeronlinestatussimple4ProtoDataPage : IExtensible {
    /// <summary>
    /// No initializer, so this stays null when tag 1 is absent. Readers must check it before
    /// reaching into the items.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminServeronlinestatussimple4ProtoArray _twebadminServeronlinestatussimpleArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    /// <summary>
    /// DataFormat.Default writes the array as a nested, length-prefixed message.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"twebadminServeronlinestatussimpleArray", DataFormat = DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminServeronlinestatussimple4ProtoArray twebadminServeronlinestatussimpleArray {
      get { return _twebadminServeronlinestatussimpleArray; }
      set { _twebadminServeronlinestatussimpleArray = value; }
    }
    /// <summary>
    /// IsRequired means this counter is written on every serialize, even when it is zero, unlike
    /// the optional fields.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    /// <summary>
    /// The size is stored as given. Nothing here checks it against the number of rows the array
    /// actually holds.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    /// <summary>
    /// The numbering base of the page is not fixed by this type. pageNo is also never checked
    /// against totalCount or pageSize.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
