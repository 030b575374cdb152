/*
 * Carries one fight report as a protobuf-net message. It has three ints (isWin, rankDelta, teamId)
 * at fields 1, 2 and 5, and two repeated IntIntMapEntry lists at fields 3 and 4. The ints use
 * varint two's-complement encoding, so a negative rankDelta is accepted but takes ten bytes on the
 * wire. Zero ints are omitted on write, and both lists start empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  [ProtoContract(Name="DataNotifyRobotRankingFightReportChanged")]
  [Serializable]
  public class DataNotifyRobotRankingFightReportChanged : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// Both HP lists are readonly references filled in place while reading. They hold key/value
    /// pairs as a list, so duplicate keys are kept as they arrive and lookups must scan.
    /// </summary>
    private readonly List<IntIntMapEntry> _myLeftHp = new List<IntIntMapEntry>();
    private readonly List<IntIntMapEntry> _vsLeftHp = new List<IntIntMapEntry>();
    private int _isWin;
    private int _rankDelta;
    private int _teamId;
    
    public DataNotifyRobotRankingFightReportChanged() {}
      
    /// <summary>
    /// Typed as int, not bool, so any integer the sender writes passes through unchanged.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name="isWin", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isWin
    {
      get { return _isWin; }
      set { _isWin = value; }
    }
    
    [ProtoMember(2, IsRequired = false, Name="rankDelta", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rankDelta
    {
      get { return _rankDelta; }
      set { _rankDelta = value; }
    }
    
    [ProtoMember(3, Name="myLeftHp", DataFormat = DataFormat.Default)]
    public List<IntIntMapEntry> myLeftHp
    {
      get { return _myLeftHp; }
    }
    
    [ProtoMember(4, Name="vsLeftHp", DataFormat = DataFormat.Default)]
    public List<IntIntMapEntry> vsLeftHp
    {
      get { return _vsLeftHp; }
    }
    
    [ProtoMember(5, IsRequired = false, Name="teamId", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamId
    {
      get { return _teamId; }
      set { _teamId = value; }
    }
  
    /// <summary>
    /// Stores fields this class does not declare for later re-serialization.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
