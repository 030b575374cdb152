/*
 * Frames one page of passive-skill results: the nested array message plus a total, a page size and
 * a page number. All of them are marked required, so the three counters are written even when they
 * are 0. The array reference starts as null and is set only through its setter. Nothing here keeps
 * totalCount, pageSize or pageNo consistent with the number of items in the array, so callers must
 * fill them together.
 */
using System;
using UnityEngine;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantPassiveskill4ProtoDataPage")]
  public class TassistantPassiveskill4ProtoDataPage : global::ProtoBuf.IExtensible
  {

    public TassistantPassiveskill4ProtoDataPage() {}
    
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantPassiveskill4ProtoArray _tassistantPassiveskillArray;
    /// <summary>
    /// Sent as a nested message under tag 1, so the array's own timestamps and list travel inside
    /// this page.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tassistantPassiveskillArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantPassiveskill4ProtoArray tassistantPassiveskillArray
    {
      get { return _tassistantPassiveskillArray; }
      set { _tassistantPassiveskillArray = value; }
    }
    private int _totalCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize = default(int);
    /// <summary>
    /// There are no range checks: 0 and negative values are stored and serialized exactly as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
#pragma warning restore 1591
