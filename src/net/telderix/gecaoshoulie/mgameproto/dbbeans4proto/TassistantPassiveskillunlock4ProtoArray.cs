/*
 * Batches passive-skill unlock records in one protobuf-net message, with two timestamps at tags 1
 * and 8, the same tag layout as the passive-skill array. The readonly list is never null and
 * cannot be swapped for another list, so callers add, remove or clear items in place.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantPassiveskillunlock4ProtoArray")]
  public class TassistantPassiveskillunlock4ProtoArray : global::ProtoBuf.IExtensible
  {

    public TassistantPassiveskillunlock4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantPassiveskillunlock4Proto> _tassistantPassiveskillunlockItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantPassiveskillunlock4Proto>();
    /// <summary>
    /// No IsRequired or DefaultValue is set. Repeated fields are written item by item, each as a
    /// nested message, and nothing at all is written when the list is empty. Merging into an
    /// existing instance adds to the current items rather than replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"tassistantPassiveskillunlockItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantPassiveskillunlock4Proto> tassistantPassiveskillunlockItems
    {
      get { return _tassistantPassiveskillunlockItems; }
    }
  
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// Tag 8 is a separate field from lastUpdateTime, so a value set on one never appears in the
    /// other.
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
