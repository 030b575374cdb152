/*
 * Carries a batch of trap bullet group records and two timestamps as one protobuf-net message; the
 * reader fills the records list in place, and the page type wraps an instance of this class.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankedgameTrapbulletgroup4ProtoArray")]
  public class TrankedgameTrapbulletgroup4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TrankedgameTrapbulletgroup4ProtoArray() {}
    
    /// <summary>
    /// Zero equals the DefaultValue, so protobuf-net leaves tag 1 out when writing, and a missing
    /// tag reads back as zero.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net adds decoded records to this same
    /// list; reading into an instance that already holds items appends to them instead of replacing
    /// them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TrankedgameTrapbulletgroup4Proto> _trankedgameTrapbulletgroupItems = new global::System.Collections.Generic.List<TrankedgameTrapbulletgroup4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"trankedgameTrapbulletgroupItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrankedgameTrapbulletgroup4Proto> trankedgameTrapbulletgroupItems
    {
      get { return _trankedgameTrapbulletgroupItems; }
    }
  
    /// <summary>
    /// Tag 8 is a separate field from tag 1 and is set and written on its own, with the same rule
    /// that zero is left out.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
