/*
 * Bundles a list of activity records with two timestamp fields into one protobuf message. The list
 * is created once and has no setter, so protobuf-net fills it by appending to the existing
 * instance. Callers add or clear items rather than replace the list.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name=@"TcommPlayeractivity4ProtoArray")]
  public class TcommPlayeractivity4ProtoArray : IExtensible
  {
    private long _lastUpdateTime;
    /// <summary>
    /// Readonly keeps the list non-null. Items decoded from tag 2 are appended, so deserializing
    /// into an object that already holds items keeps the earlier ones as well.
    /// </summary>
    private readonly List<TcommPlayeractivity4Proto> _tcommPlayeractivityItems = new List<TcommPlayeractivity4Proto>();
    private long _lastUpdatedTime;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    [DefaultValue(0L), ProtoMember(1, IsRequired=false, Name=@"lastUpdateTime", DataFormat=DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get
      {
        return this._lastUpdateTime;
      }
      set
      {
        this._lastUpdateTime = value;
      }
    }

    [ProtoMember(2, Name=@"tcommPlayeractivityItems", DataFormat=DataFormat.Default)]
    public List<TcommPlayeractivity4Proto> tcommPlayeractivityItems
    {
      get
      {
        return this._tcommPlayeractivityItems;
      }
    }

    /// <summary>
    /// This is a separate field from lastUpdateTime at tag 1. Each is stored on its own and omitted
    /// on write when it is 0.
    /// </summary>
    [ProtoMember(8, IsRequired=false, Name=@"lastUpdatedTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
    public long lastUpdatedTime
    {
      get
      {
        return this._lastUpdatedTime;
      }
      set
      {
        this._lastUpdatedTime = value;
      }
    }
  }
}
