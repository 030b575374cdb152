/*
 * Pairs a foe id with a spoliated points total as a small protobuf-net message. It is carried as
 * nested entries in the foeInfo lists of ArmyBossPlayerInfo and ArmyBossPlayerInfoBackUp.
 */
using System;
namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FoeInfo")]
  public class FoeInfo : global::ProtoBuf.IExtensible
  {
    public FoeInfo() {}
    
    private int _foeId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"foeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int foeId
    {
      get { return _foeId; }
      set { _foeId = value; }
    }
    private int _spoliatedPoints = default(int);
    /// <summary>
    /// Both fields default to 0 and are skipped when 0. An entry with both fields at 0 therefore
    /// serializes to zero bytes of content, yet it still counts as one element in the list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spoliatedPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spoliatedPoints
    {
      get { return _spoliatedPoints; }
      set { _spoliatedPoints = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
