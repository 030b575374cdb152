/*
 * Wraps a list of passive-skill records and two long timestamps, at tags 1 and 8, as one
 * protobuf-net message. The list is created once with the object and can only be read or changed
 * in place. This suits protobuf-net, which fills the existing list during deserialization.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantPassiveskill4ProtoArray")]
  public class TassistantPassiveskill4ProtoArray : global::ProtoBuf.IExtensible
  {

    public TassistantPassiveskill4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantPassiveskill4Proto> _tassistantPassiveskillItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantPassiveskill4Proto>();
    /// <summary>
    /// Each item goes out as its own length-delimited sub-message under tag 2, in list order. An
    /// empty list writes nothing. Deserializing into an existing instance appends to whatever the
    /// list already holds.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"tassistantPassiveskillItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantPassiveskill4Proto> tassistantPassiveskillItems
    {
      get { return _tassistantPassiveskillItems; }
    }
  
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// This field is distinct from lastUpdateTime at tag 1: the two are separate fields, and this
    /// class never copies a value from one to the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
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
#pragma warning restore 1591
