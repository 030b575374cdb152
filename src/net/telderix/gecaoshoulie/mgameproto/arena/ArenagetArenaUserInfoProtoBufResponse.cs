/*
 * Defines the protobuf-net message classes for arena calls: requests, some with no fields and some
 * carrying ids or a fight report, and responses that carry results, reward and fight lists, and
 * user info. Each response class also holds an instance of its matching request class under tag
 * 199. Every class implements IExtensible through a private extensionObject, so tags a class does
 * not declare are kept when read and can be written back. Scalars use varint encoding
 * (DataFormat.TwosComplement), nested messages use DataFormat.Default, and list properties are
 * getter-only over readonly lists that the serializer fills in place.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.arena
{
  /// <summary>
  /// Carries an ArenaUserInfo at tag 2, a count at tag 3 and the request object at tag 199. Any
  /// other tag read from the wire goes into the extension store instead of a property.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ArenagetArenaUserInfoProtoBufResponse")]
  public class ArenagetArenaUserInfoProtoBufResponse : IExtensible
  {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor before reading members,
    /// so a field missing from the stream keeps its initializer value.
    /// </summary>
    public ArenagetArenaUserInfoProtoBufResponse() {}
    
    /// <summary>
    /// With IsRequired false and DefaultValue(null), a null _userInfo is not written, and a message
    /// without tag 2 reads back as null, so callers must check it before use.
    /// </summary>
    private ArenaUserInfo _userInfo = null;
    [ProtoMember(2, IsRequired = false, Name=@"userInfo", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ArenaUserInfo userInfo
    {
      get { return _userInfo; }
      set { _userInfo = value; }
    }
    /// <summary>
    /// A count of 0 matches DefaultValue and is left out of the output; it still reads back as 0
    /// from the initializer. A count of 3 costs two bytes: the key byte 24 (tag 3, varint) and the
    /// value byte 3. A negative count under TwosComplement takes ten bytes.
    /// </summary>
    private int _todayBoughtChanceCount = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"todayBoughtChanceCount", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int todayBoughtChanceCount
    {
      get { return _todayBoughtChanceCount; }
      set { _todayBoughtChanceCount = value; }
    }
    /// <summary>
    /// Tag 199 has the field key 199*8+2 = 1594, which needs two varint bytes. The nested request
    /// is written length-prefixed only when it is not null.
    /// </summary>
    private ArenagetArenaUserInfoProtoBufRequest _orgReqObj = null;
    [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ArenagetArenaUserInfoProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    /// <summary>
    /// extensionObject stays null until Extensible.GetExtensionObject is called with
    /// createIfMissing true, which then creates and stores it through the ref argument. With false
    /// it returns whatever is already there, possibly null.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// The interface is implemented explicitly, so this method can be reached only through an
    /// IExtensible reference and is not part of the class's public members.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Declares no members of its own, so it serializes to zero bytes unless its extension store
    /// holds unknown fields read earlier.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ArenagetFightRecordListProtoBufRequest")]
    public class ArenagetFightRecordListProtoBufRequest : IExtensible
  {
    public ArenagetFightRecordListProtoBufRequest() {}
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [Serializable, ProtoContract(Name=@"ArenagetFightRecordListProtoBufResponse")]
    public class ArenagetFightRecordListProtoBufResponse : IExtensible
  {
    public ArenagetFightRecordListProtoBufResponse() {}
    
    /// <summary>
    /// The field is readonly and has no setter, so protobuf-net adds each decoded FightInfoItem to
    /// this same list. Deserializing into an instance that already has items appends to them rather
    /// than replacing them. The list is never null, and an empty list writes nothing.
    /// </summary>
    private readonly List<FightInfoItem> _fightInfoList = new List<FightInfoItem>();
    /// <summary>
    /// Each element is written as its own tag-2 length-prefixed sub-message, so the order on the
    /// wire follows the list order.
    /// </summary>
    [ProtoMember(2, Name=@"fightInfoList", DataFormat = DataFormat.Default)]
    public List<FightInfoItem> fightInfoList
    {
      get { return _fightInfoList; }
    }
  
    private ArenagetFightRecordListProtoBufRequest _orgReqObj = null;
    [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ArenagetFightRecordListProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Like the fight record request, it has no data members; only the message name separates it
    /// from the other empty requests.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ArenagetPointRewardListProtoBufRequest")]
    public class ArenagetPointRewardListProtoBufRequest : IExtensible
  {
    public ArenagetPointRewardListProtoBufRequest() {}
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [Serializable, ProtoContract(Name=@"ArenagetPointRewardListProtoBufResponse")]
    public class ArenagetPointRewardListProtoBufResponse : IExtensible
  {
    public ArenagetPointRewardListProtoBufResponse() {}
    
    /// <summary>
    /// maxPoint of 0 is omitted on write and reads back as 0, so a receiver cannot tell an explicit
    /// 0 from an absent field.
    /// </summary>
    private int _maxPoint = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"maxPoint", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int maxPoint
    {
      get { return _maxPoint; }
      set { _maxPoint = value; }
    }
    /// <summary>
    /// Repeated tag 3 without IsPacked means every id gets its own key byte plus a varint: ids 1, 2
    /// and 3 take six bytes. Duplicate ids are kept as sent, because the property is a list, not a
    /// set.
    /// </summary>
    private readonly List<int> _pickUpAwardIds = new List<int>();
    [ProtoMember(3, Name=@"pickUpAwardIds", DataFormat = DataFormat.TwosComplement)]
    public List<int> pickUpAwardIds
    {
      get { return _pickUpAwardIds; }
    }
  
    private ArenagetPointRewardListProtoBufRequest _orgReqObj = null;
    [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ArenagetPointRewardListProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [Serializable, ProtoContract(Name=@"ArenagetRankingRewardListProtoBufRequest")]
    public class ArenagetRankingRewardListProtoBufRequest : IExtensible
  {
    public ArenagetRankingRewardListProtoBufRequest() {}
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Same layout as the point reward response: an int at tag 2 and a repeated int at tag 3. On
    /// the wire the two responses differ only in which request class sits under tag 199.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ArenagetRankingRewardListProtoBufResponse")]
    public class ArenagetRankingRewardListProtoBufResponse : IExtensible
  {
    public ArenagetRankingRewardListProtoBufResponse() {}
    
    private int _maxRanking = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"maxRanking", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int maxRanking
    {
      get { return _maxRanking; }
      set { _maxRanking = value; }
    }
    /// <summary>
    /// This is a separate list instance from the one in the point reward response. Filling one
    /// never affects the other.
    /// </summary>
    private readonly List<int> _pickUpAwardIds = new List<int>();
    [ProtoMember(3, Name=@"pickUpAwardIds", DataFormat = DataFormat.TwosComplement)]
    public List<int> pickUpAwardIds
    {
      get { return _pickUpAwardIds; }
    }
  
    private ArenagetRankingRewardListProtoBufRequest _orgReqObj = null;
    [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ArenagetRankingRewardListProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// competitorUserID follows the same default rule: an id of 0 is not serialized and is
    /// indistinguishable from leaving the field unset.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ArenalockingArenaFightProtoBufRequest")]
    public class ArenalockingArenaFightProtoBufRequest : IExtensible
  {
    public ArenalockingArenaFightProtoBufRequest() {}
      
    private int _competitorUserID = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"competitorUserID", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int competitorUserID
    {
      get { return _competitorUserID; }
      set { _competitorUserID = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [Serializable, ProtoContract(Name=@"ArenalockingArenaFightProtoBufResponse")]
    public class ArenalockingArenaFightProtoBufResponse : IExtensible
  {
    public ArenalockingArenaFightProtoBufResponse() {}
    
    /// <summary>
    /// lockResult is a plain int; none of its values is given a meaning here. As with the other
    /// default-valued ints, 0 is not written.
    /// </summary>
    private int _lockResult = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"lockResult", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int lockResult
    {
      get { return _lockResult; }
      set { _lockResult = value; }
    }
    private ArenalockingArenaFightProtoBufRequest _orgReqObj = null;
    [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ArenalockingArenaFightProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Members are declared out of tag order (5, 1, 6, 7). protobuf-net matches fields by tag, not
    /// by position, so moving these properties leaves the wire format unchanged, while changing a
    /// tag number breaks compatibility with existing senders and readers.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ArenareportResultArenaProtoBufRequest")]
    public class ArenareportResultArenaProtoBufRequest : IExtensible
  {
    public ArenareportResultArenaProtoBufRequest() {}
      
    /// <summary>
    /// pkTicket is a 64-bit varint. Large values take up to ten bytes, and 0 is not written.
    /// </summary>
    private long _pkTicket = default(long);
    [ProtoMember(5, IsRequired = false, Name=@"pkTicket", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(long))]
    public long pkTicket
    {
      get { return _pkTicket; }
      set { _pkTicket = value; }
    }
    private int _winPlyerId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"winPlyerId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int winPlyerId
    {
      get { return _winPlyerId; }
      set { _winPlyerId = value; }
    }
    /// <summary>
    /// The report type comes from the common namespace and is referenced by its full name. When it
    /// is null, tag 6 is absent from the output.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.common.CommFightReport _commFightReport = null;
    [ProtoMember(6, IsRequired = false, Name=@"commFightReport", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport
    {
      get { return _commFightReport; }
      set { _commFightReport = value; }
    }
    /// <summary>
    /// isEscape is an int, not a bool, so any int value passes through unchanged. 0 is omitted on
    /// write.
    /// </summary>
    private int _isEscape = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"isEscape", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int isEscape
    {
      get { return _isEscape; }
      set { _isEscape = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// errInfo (tag 1) and fightResult (tag 2) are independent nullable sub-messages. Nothing here
    /// stops both from being set or both from being null, so readers must check each one.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ArenareportResultArenaProtoBufResponse")]
    public class ArenareportResultArenaProtoBufResponse : IExtensible
  {
    public ArenareportResultArenaProtoBufResponse() {}
    
    private int _isWin = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"isWin", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int isWin
    {
      get { return _isWin; }
      set { _isWin = value; }
    }
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private net.telderix.gecaoshoulie.mgameproto.common.FightResult _fightResult = null;
    [ProtoMember(2, IsRequired = false, Name=@"fightResult", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.FightResult fightResult
    {
      get { return _fightResult; }
      set { _fightResult = value; }
    }
    private ArenareportResultArenaProtoBufRequest _orgReqObj = null;
    [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ArenareportResultArenaProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [Serializable, ProtoContract(Name=@"ArenasetAttackLightupProtoBufRequest")]
    public class ArenasetAttackLightupProtoBufRequest : IExtensible
  {
    public ArenasetAttackLightupProtoBufRequest() {}
    
    /// <summary>
    /// The request carries mecha ids only as a repeated field. An empty list produces no bytes for
    /// tag 1.
    /// </summary>
    private readonly List<int> _mechaId = new List<int>();
    [ProtoMember(1, Name=@"mechaId", DataFormat = DataFormat.TwosComplement)]
    public List<int> mechaId
    {
      get { return _mechaId; }
    }
      private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [Serializable, ProtoContract(Name=@"ArenasetAttackLightupProtoBufResponse")]
    public class ArenasetAttackLightupProtoBufResponse : IExtensible
  {
    public ArenasetAttackLightupProtoBufResponse() {}
    
    /// <summary>
    /// The response has its own mechaId list at the same tag 1, separate from the list inside
    /// orgReqObj.
    /// </summary>
    private readonly List<int> _mechaId = new List<int>();
    [ProtoMember(1, Name=@"mechaId", DataFormat = DataFormat.TwosComplement)]
    public List<int> mechaId
    {
      get { return _mechaId; }
    }
  
    private ArenasetAttackLightupProtoBufRequest _orgReqObj = null;
    [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ArenasetAttackLightupProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [Serializable, ProtoContract(Name=@"ArenasetDefenceLightupProtoBufRequest")]
    public class ArenasetDefenceLightupProtoBufRequest : IExtensible
  {
    public ArenasetDefenceLightupProtoBufRequest() {}
      
    /// <summary>
    /// Three separate scalar fields at tags 2 to 4, not a list, so this message holds at most three
    /// ids. An id of 0 in any slot cannot be told apart from an unset slot.
    /// </summary>
    private int _mechaID1 = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"mechaID1", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int mechaID1
    {
      get { return _mechaID1; }
      set { _mechaID1 = value; }
    }
    private int _mechaID2 = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"mechaID2", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int mechaID2
    {
      get { return _mechaID2; }
      set { _mechaID2 = value; }
    }
    private int _mechaID3 = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"mechaID3", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int mechaID3
    {
      get { return _mechaID3; }
      set { _mechaID3 = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [Serializable, ProtoContract(Name=@"ArenasetDefenceLightupProtoBufResponse")]
    public class ArenasetDefenceLightupProtoBufResponse : IExtensible
  {
    public ArenasetDefenceLightupProtoBufResponse() {}
    
    /// <summary>
    /// resultInfo of 0 is not written and reads back as 0.
    /// </summary>
    private int _resultInfo = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"resultInfo", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int resultInfo
    {
      get { return _resultInfo; }
      set { _resultInfo = value; }
    }
    /// <summary>
    /// userInfo is tag 3 here but tag 2 in the user info response. Tags are scoped to each class,
    /// so the same ArenaUserInfo type can sit under different numbers.
    /// </summary>
    private ArenaUserInfo _userInfo = null;
    [ProtoMember(3, IsRequired = false, Name=@"userInfo", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ArenaUserInfo userInfo
    {
      get { return _userInfo; }
      set { _userInfo = value; }
    }
    private ArenasetDefenceLightupProtoBufRequest _orgReqObj = null;
    [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ArenasetDefenceLightupProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    
}
