/*
 * Carries a batch of assistant qualification records plus two optional long values for
 * protobuf-net. The records sit in repeated field 2, each as a nested message. The list is created
 * up front and exposed without a setter, so callers add to it rather than replace it, and the
 * property never returns null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantQualification4ProtoArray")]
  public class TassistantQualification4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TassistantQualification4ProtoArray() {}

    private long _lastUpdateTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get {return _lastUpdateTime;}
      set {_lastUpdateTime = value;}
    }
    /// <summary>
    /// When reading, protobuf-net appends decoded items to this existing list, so merging into an
    /// object that already holds items adds to them. An empty list writes nothing for field 2.
    /// </summary>
    private readonly List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantQualification4Proto> _tassistantQualificationItems = new List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantQualification4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tassistantQualificationItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantQualification4Proto> tassistantQualificationItems
    {
      get {return _tassistantQualificationItems;}
    }

    /// <summary>
    /// Field 8 is a value separate from lastUpdateTime at field 1. The code never links the two,
    /// and each is omitted when it is 0.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get {return _lastUpdatedTime;}
      set {_lastUpdatedTime = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
