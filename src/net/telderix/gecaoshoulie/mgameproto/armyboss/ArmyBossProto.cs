/*
 * Defines the protobuf-net message classes for army boss calls. Upload requests report a win flag,
 * mechaId and damage lists and an optional fight report; their responses return points gained
 * along with the same two lists. A challenge request carries only a list of ids. Each response
 * class keeps an instance of its matching request class under tag 199, and every class implements
 * IExtensible so undeclared tags are preserved. mechaId and damage are independent repeated
 * fields, so nothing in these types keeps their lengths equal or ties entries together.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{
    /// <summary>
    /// Four members at tags 1 to 4: isWin, mechaId, damage and an optional fight report. An
    /// instance with all defaults serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ArmyBossArmyBossChallengeResultUploadProtoBufRequest")]
    public class ArmyBossArmyBossChallengeResultUploadProtoBufRequest : IExtensible
  {
    public ArmyBossArmyBossChallengeResultUploadProtoBufRequest() {}
    
    /// <summary>
    /// isWin is an int, and 0 matches its DefaultValue, so a zero flag is never written and reads
    /// back as 0.
    /// </summary>
    private int _isWin = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"isWin", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int isWin
    {
      get { return _isWin; }
      set { _isWin = value; }
    }
    private readonly List<int> _mechaId = new List<int>();
    [ProtoMember(2, Name=@"mechaId", DataFormat = DataFormat.TwosComplement)]
    public List<int> mechaId
    {
      get { return _mechaId; }
    }
  
    /// <summary>
    /// Each damage value is its own tag-3 varint. A damage of 300 encodes as the key byte 24
    /// followed by the two bytes 0xAC 0x02. Values are 64-bit, so totals beyond the int range still
    /// fit.
    /// </summary>
    private readonly List<long> _damage = new List<long>();
    [ProtoMember(3, Name=@"damage", DataFormat = DataFormat.TwosComplement)]
    public List<long> damage
    {
      get { return _damage; }
    }
  
    /// <summary>
    /// When this is null, tag 4 is omitted; the receiver then sees null, not an empty report.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.common.CommFightReport _commFightReport = null;
    [ProtoMember(4, IsRequired = false, Name=@"commFightReport", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport
    {
      get { return _commFightReport; }
      set { _commFightReport = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
    [Serializable, ProtoContract(Name=@"ArmyBossArmyBossChallengeResultUploadProtoBufResponse")]
    public class ArmyBossArmyBossChallengeResultUploadProtoBufResponse : IExtensible
  {
    public ArmyBossArmyBossChallengeResultUploadProtoBufResponse() {}
    
    /// <summary>
    /// pointsGained of 0 is omitted and reads back as 0.
    /// </summary>
    private int _pointsGained = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"pointsGained", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int pointsGained
    {
      get { return _pointsGained; }
      set { _pointsGained = value; }
    }
    private readonly List<int> _mechaId = new List<int>();
    [ProtoMember(2, Name=@"mechaId", DataFormat = DataFormat.TwosComplement)]
    public List<int> mechaId
    {
      get { return _mechaId; }
    }
  
    private readonly List<long> _damage = new List<long>();
    [ProtoMember(3, Name=@"damage", DataFormat = DataFormat.TwosComplement)]
    public List<long> damage
    {
      get { return _damage; }
    }
  
    /// <summary>
    /// The initializer and DefaultValue both use 5000, so 5000 is not written and a message without
    /// tag 4 reads back as 5000, while 0 is written explicitly. Changing the initializer alone
    /// would make an omitted 5000 read back as the new initializer value.
    /// </summary>
    private int _refreshGap = 5000;
    [ProtoMember(4, IsRequired = false, Name=@"refreshGap", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(5000)]
    public int refreshGap
    {
      get { return _refreshGap; }
      set { _refreshGap = value; }
    }
    /// <summary>
    /// Tag 199 holds the upload request type, so a response can carry the full request, including
    /// its lists and report.
    /// </summary>
    private ArmyBossArmyBossChallengeResultUploadProtoBufRequest _orgReqObj = null;
    [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ArmyBossArmyBossChallengeResultUploadProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Here isWin moves to tag 4 and targetPlayerId takes tag 1. Tags are per class, so these
    /// numbers cannot be copied between the two upload messages.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ArmyBossArmyBossSpoliateResultUploadProtoBufRequest")]
    public class ArmyBossArmyBossSpoliateResultUploadProtoBufRequest : IExtensible
  {
    public ArmyBossArmyBossSpoliateResultUploadProtoBufRequest() {}
    
    private int _targetPlayerId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"targetPlayerId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int targetPlayerId
    {
      get { return _targetPlayerId; }
      set { _targetPlayerId = value; }
    }
    /// <summary>
    /// The mechaId and damage lists keep the same tags 2 and 3 as in the challenge upload.
    /// </summary>
    private readonly List<int> _mechaId = new List<int>();
    [ProtoMember(2, Name=@"mechaId", DataFormat = DataFormat.TwosComplement)]
    public List<int> mechaId
    {
      get { return _mechaId; }
    }
  
    private readonly List<long> _damage = new List<long>();
    [ProtoMember(3, Name=@"damage", DataFormat = DataFormat.TwosComplement)]
    public List<long> damage
    {
      get { return _damage; }
    }
  
    private int _isWin = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"isWin", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int isWin
    {
      get { return _isWin; }
      set { _isWin = value; }
    }
    private net.telderix.gecaoshoulie.mgameproto.common.CommFightReport _commFightReport = null;
    [ProtoMember(5, IsRequired = false, Name=@"commFightReport", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport
    {
      get { return _commFightReport; }
      set { _commFightReport = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Same shape as the challenge upload response but without refreshGap, so any tag 4 that
    /// arrives here ends up in the extension store.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ArmyBossArmyBossSpoliateResultUploadProtoBufResponse")]
    public class ArmyBossArmyBossSpoliateResultUploadProtoBufResponse : IExtensible
  {
    public ArmyBossArmyBossSpoliateResultUploadProtoBufResponse() {}
    
    private int _pointsGained = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"pointsGained", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int pointsGained
    {
      get { return _pointsGained; }
      set { _pointsGained = value; }
    }
    private readonly List<int> _mechaId = new List<int>();
    [ProtoMember(2, Name=@"mechaId", DataFormat = DataFormat.TwosComplement)]
    public List<int> mechaId
    {
      get { return _mechaId; }
    }
  
    private readonly List<long> _damage = new List<long>();
    [ProtoMember(3, Name=@"damage", DataFormat = DataFormat.TwosComplement)]
    public List<long> damage
    {
      get { return _damage; }
    }
  
    private ArmyBossArmyBossSpoliateResultUploadProtoBufRequest _orgReqObj = null;
    [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ArmyBossArmyBossSpoliateResultUploadProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Holds only the Mecha list at tag 3. The capitalized name appears in the ProtoMember Name,
    /// but the binary encoding uses only the tag number.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ArmyBossChallengeArmyBossProtoBufRequest")]
    public class ArmyBossChallengeArmyBossProtoBufRequest : IExtensible
  {
    public ArmyBossChallengeArmyBossProtoBufRequest() {}
    
    /// <summary>
    /// The list is readonly and never null. Adding ids before serializing is the only way to fill
    /// it, and each id is written with its own key byte.
    /// </summary>
    private readonly List<int> _Mecha = new List<int>();
    [ProtoMember(3, Name=@"Mecha", DataFormat = DataFormat.TwosComplement)]
    public List<int> Mecha
    {
      get { return _Mecha; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
