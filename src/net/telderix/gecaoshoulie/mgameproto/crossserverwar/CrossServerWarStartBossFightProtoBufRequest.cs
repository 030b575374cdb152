/*
 * Defines the request that opens a boss fight. It carries an optional error block and a repeated
 * int field, mechaId.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarStartBossFightProtoBufRequest")]
  public class CrossServerWarStartBossFightProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public CrossServerWarStartBossFightProtoBufRequest() {}
    
    private CommErrorInfo _errInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private readonly List<int> _mechaId = new List<int>();
    /// <summary>
    /// The field is not packed, so each id is written with its own tag 2 key: the three ids 4, 7
    /// and 9 take six bytes. The getter-only list is never null, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> mechaId
    {
      get { return _mechaId; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
