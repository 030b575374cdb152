/*
 * Carries a batch of skill-trigger rows as a repeated sub-message field, alongside two 64-bit
 * timestamps. It is itself nested inside the paged result message.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [Serializable, ProtoContract(Name=@"TtransformerSkilltriggerinfo4ProtoArray")]
  public class TtransformerSkilltriggerinfo4ProtoArray : IExtensible
  {
    public TtransformerSkilltriggerinfo4ProtoArray() {}
    
    /// <summary>
    /// The list is created once and has no setter, so protobuf-net adds decoded rows into this same
    /// instance. Reading into an object that already holds rows appends to them instead of
    /// replacing them.
    /// </summary>
    private readonly List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerSkilltriggerinfo4Proto> _ttransformerSkilltriggerinfoItems = new List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerSkilltriggerinfo4Proto>();
    [global::ProtoBuf.ProtoMember(9, Name=@"ttransformerSkilltriggerinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerSkilltriggerinfo4Proto> ttransformerSkilltriggerinfoItems
    {
      get { return _ttransformerSkilltriggerinfoItems; }
    }
  
    private long _lastUpdateTime;
    /// <summary>
    /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields. A sender that fills
    /// only one leaves the other reading back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown tags received in this message are kept here and written back out unchanged when the
    /// object is serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
}
