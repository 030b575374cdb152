/*
 * Returns a list of PlayerArmyGroupWorshipInfo messages as repeated field 1, plus an optional
 * instance of the matching request type under tag 199.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
  [Serializable, ProtoContract(Name="ArmyGroupGetWorshipListProtoBufResponse")]
  public class ArmyGroupGetWorshipListProtoBufResponse : IExtensible
  {
    /// <summary>
    /// Each element is written as its own length-prefixed tag-1 entry. Reading appends to this list
    /// and never replaces it.
    /// </summary>
    private readonly List<PlayerArmyGroupWorshipInfo> _worshipList = new List<PlayerArmyGroupWorshipInfo>();
    private IExtension extensionObject;

    [ProtoMember(1, Name="worshipList", DataFormat=DataFormat.Default)]
    public List<PlayerArmyGroupWorshipInfo> worshipList
    {
      get { return this._worshipList; }
    }

    /// <summary>
    /// This is null by default and is then not written, so a reader gets null unless the sender set
    /// it. The key for tag 199 with wire type 2 is (199 &lt;&lt; 3) | 2 = 1594, which takes two
    /// bytes.
    /// </summary>
    private ArmyGroupGetWorshipListProtoBufRequest _orgReqObj;

    [DefaultValue(null)]
    [ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat=DataFormat.Default)]
    public ArmyGroupGetWorshipListProtoBufRequest orgReqObj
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
