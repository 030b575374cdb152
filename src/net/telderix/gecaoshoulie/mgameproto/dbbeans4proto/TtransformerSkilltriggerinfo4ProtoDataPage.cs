/*
 * Wraps one page of skill-trigger rows for transfer. The rows sit in a nested array message, and
 * three required integers describe where the page lies in the full result.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [Serializable, ProtoContract(Name=@"TtransformerSkilltriggerinfo4ProtoDataPage")]
  public class TtransformerSkilltriggerinfo4ProtoDataPage : IExtensible
  {
    public TtransformerSkilltriggerinfo4ProtoDataPage() {}
    
    /// <summary>
    /// This property starts as null and is left out of the output while null. A page read from a
    /// message without tag 1 therefore comes back with null here, not an empty array, so callers
    /// must check it before reading its items.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerSkilltriggerinfo4ProtoArray _ttransformerSkilltriggerinfoArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttransformerSkilltriggerinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerSkilltriggerinfo4ProtoArray ttransformerSkilltriggerinfoArray
    {
      get { return _ttransformerSkilltriggerinfoArray; }
      set { _ttransformerSkilltriggerinfoArray = value; }
    }
  
    private int _totalCount;
    /// <summary>
    /// IsRequired makes totalCount, pageSize and pageNo always written, zero included, so the
    /// receiver gets a value for each even on an empty page.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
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
