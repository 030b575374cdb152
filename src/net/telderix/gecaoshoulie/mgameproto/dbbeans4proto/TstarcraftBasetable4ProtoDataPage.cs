/*
 * Describes one page of event table rows: an array object plus totalCount, pageSize and pageNo.
 * The three numbers are marked IsRequired, so they are always written, even when they are 0. The
 * array reference starts null and nothing in this class creates it, so callers must assign it
 * before reading its rows.
 */
using System;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::ProtoBuf.ProtoContract(Name=@"TstarcraftBasetable4ProtoDataPage")]
  [global::System.Serializable]
  public partial class TstarcraftBasetable4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TstarcraftBasetable4ProtoDataPage() {}

    /// <summary>
    /// Null until assigned, so reaching tstarcraftBasetableItems through it needs a null check
    /// first.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TstarcraftBasetable4ProtoArray _tstarcraftBasetableArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tstarcraftBasetableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TstarcraftBasetable4ProtoArray tstarcraftBasetableArray {
      get { return _tstarcraftBasetableArray; }
      set { _tstarcraftBasetableArray = value; }
    }

    /// <summary>
    /// The class does not link totalCount to the page fields. A caller that works out the page
    /// count must round up: totalCount 45 with pageSize 20 gives 2 by integer division, but three
    /// pages are needed.
    /// </summary>
    private int _totalCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

    private int _pageSize = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

    /// <summary>
    /// Stored as given; this class does not fix whether the first page is 0 or 1.
    /// </summary>
    private int _pageNo = default(int);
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
