/*
 * Returns a list of worship records at tag 1, a worshiping-player count at tag 3, and an optional
 * request object at tag 199.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
  [Serializable, ProtoContract(Name="ArmyGroupGetWorshipRecordListProtoBufResponse")]
  public class ArmyGroupGetWorshipRecordListProtoBufResponse : IExtensible
  {
    /// <summary>
    /// The list is filled in place and a read appends elements. Its Count and worshipingPlayerCount
    /// are separate values that this class does not keep in step.
    /// </summary>
    private readonly List<PlayerArmyGroupWorshipRecordInfo> _worshipRecords = new List<PlayerArmyGroupWorshipRecordInfo>();
    private IExtension extensionObject;

    [ProtoMember(1, Name="worshipRecords", DataFormat=DataFormat.Default)]
    public List<PlayerArmyGroupWorshipRecordInfo> worshipRecords
    {
      get { return this._worshipRecords; }
    }

    /// <summary>
    /// Tag 2 is not declared here, so a value sent under it goes into the extension object. A count
    /// of 0 is not written.
    /// </summary>
    private int _worshipingPlayerCount = default(int);

    [ProtoMember(3, IsRequired = false, Name="worshipingPlayerCount", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int worshipingPlayerCount
    {
      get { return this._worshipingPlayerCount; }
      set { this._worshipingPlayerCount = value; }
    }


    /// <summary>
    /// This is null unless set, and a null request object is skipped on write. Readers must check
    /// it before use.
    /// </summary>
    private ArmyGroupGetWorshipRecordListProtoBufRequest _orgReqObj;

    [DefaultValue(null)]
    [ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat=DataFormat.Default)]
    public ArmyGroupGetWorshipRecordListProtoBufRequest orgReqObj
    {
      get { return this._orgReqObj; }
      set { this._orgReqObj = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
