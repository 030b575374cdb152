/*
 * Defines the protobuf-net messages for guild actions, each a request class paired with a response
 * class that carries the request back in orgReqObj so a reply can be matched to the call that
 * caused it. Every class implements IExtensible and owns an extensionObject, so fields this build
 * does not recognise are kept and written out again instead of being lost. Scalar and string
 * members are optional and carry a DefaultValue: a value equal to that default is not written, and
 * an absent field leaves the backing field at its initial value. Repeated members are getter-only
 * lists created once per instance, which the serializer fills by adding to them.
 */
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
  using ProtoBuf;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;

  /// <summary>
  /// Reply to a donation. It reports three gains and a status code, and echoes the request.
  /// </summary>
  [Serializable, ProtoContract(Name="ArmyGroupDoContributionProtoBufResponse")]
  public class ArmyGroupDoContributionProtoBufResponse : IExtensible
  {
    /// <summary>
    /// Backing fields start at 0 and stay 0 when the matching tag is missing from the wire, so a
    /// missing value and a sent 0 cannot be told apart.
    /// </summary>
    private int _diamondsDonated;
    private int _legionContributionGained;
    private int _legionFundGained;
    private int _isSuccess;
    private ArmyGroupDoContributionProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    /// <summary>
    /// Explicit interface member the serializer calls. Extensible.GetExtensionObject creates the
    /// store in extensionObject only when createIfMissing is true, so a message that had no unknown
    /// fields keeps it null. The same pattern repeats in every class below.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    /// <summary>
    /// TwosComplement writes a plain varint, so a negative value takes ten bytes on the wire. A
    /// value of 0 equals the DefaultValue and is skipped when writing.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="diamondsDonated", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int diamondsDonated
    {
      get => 
        this._diamondsDonated;
      set => 
        this._diamondsDonated = value;
    }

    /// <summary>
    /// Tag 2. The DefaultValue and ProtoMember attributes appear in a different order here, which
    /// has no effect on the encoding.
    /// </summary>
    [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="legionContributionGained", DataFormat=DataFormat.TwosComplement)]
    public int legionContributionGained
    {
      get => 
        this._legionContributionGained;
      set => 
        this._legionContributionGained = value;
    }

    [ProtoMember(3, IsRequired=false, Name="legionFundGained", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int legionFundGained
    {
      get => 
        this._legionFundGained;
      set => 
        this._legionFundGained = value;
    }

    /// <summary>
    /// Held as an int rather than a bool, and the class assigns no meaning to its values. An absent
    /// field reads as 0, the same as a field explicitly sent as 0.
    /// </summary>
    [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="isSuccess", DataFormat=DataFormat.TwosComplement)]
    public int isSuccess
    {
      get => 
        this._isSuccess;
      set => 
        this._isSuccess = value;
    }

    /// <summary>
    /// Tag 0xc7 is field number 199, well away from the data tags 1 to 4. The echoed request is
    /// written as an embedded message when non-null. When it is null nothing is written, and the
    /// receiver sees null.
    /// </summary>
    [ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default), DefaultValue(null)]
    public ArmyGroupDoContributionProtoBufRequest orgReqObj
    {
      get => 
        this._orgReqObj;
      set => 
        this._orgReqObj = value;
    }
  }

  /// <summary>
  /// Names the member being paid respects. With the default 0 omitted, a request whose
  /// worshipPlayerId is 0 serializes to zero bytes.
  /// </summary>
  [Serializable, ProtoContract(Name="ArmyGroupDoWorshipProtoBufRequest")]
  public class ArmyGroupDoWorshipProtoBufRequest : IExtensible
  {
    private int _worshipPlayerId;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [ProtoMember(1, IsRequired=false, Name="worshipPlayerId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int worshipPlayerId
    {
      get => 
        this._worshipPlayerId;
      set => 
        this._worshipPlayerId = value;
    }
  }

  [Serializable, ProtoContract(Name="ArmyGroupDoWorshipProtoBufResponse")]
  public class ArmyGroupDoWorshipProtoBufResponse : IExtensible
  {
    private int _worshipProfit;
    private ArmyGroupDoWorshipProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    /// <summary>
    /// The only data field in the reply, at tag 1. A profit of 0 is not sent and reads back as 0.
    /// </summary>
    [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="worshipProfit", DataFormat=DataFormat.TwosComplement)]
    public int worshipProfit
    {
      get => 
        this._worshipProfit;
      set => 
        this._worshipProfit = value;
    }

    /// <summary>
    /// Echo of the worship request. It is null if the sender left it unset.
    /// </summary>
    [DefaultValue(null), ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
    public ArmyGroupDoWorshipProtoBufRequest orgReqObj
    {
      get => 
        this._orgReqObj;
      set => 
        this._orgReqObj = value;
    }
  }

  /// <summary>
  /// Carries the guild id and the new notice text together. The server side of the exchange is
  /// expected to use both.
  /// </summary>
  [Serializable, ProtoContract(Name="ArmyGroupEditArmyGroupNoticeProtoBufRequest")]
  public class ArmyGroupEditArmyGroupNoticeProtoBufRequest : IExtensible
  {
    private int _groupId;
    /// <summary>
    /// The string.Empty initializer matches DefaultValue(""). An empty notice is therefore not
    /// written, and an absent field reads as an empty string rather than null.
    /// </summary>
    private string _noticeContent = string.Empty;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [ProtoMember(1, IsRequired=false, Name="groupId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int groupId
    {
      get => 
        this._groupId;
      set => 
        this._groupId = value;
    }

    [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="noticeContent", DataFormat=DataFormat.Default)]
    public string noticeContent
    {
      get => 
        this._noticeContent;
      set => 
        this._noticeContent = value;
    }
  }

  /// <summary>
  /// Holds its own noticeContent at tag 1, separate from the copy inside orgReqObj. The declaration
  /// order of fields does not affect the output, because members are written by tag number.
  /// </summary>
  [Serializable, ProtoContract(Name="ArmyGroupEditArmyGroupNoticeProtoBufResponse")]
  public class ArmyGroupEditArmyGroupNoticeProtoBufResponse : IExtensible
  {
    private ArmyGroupEditArmyGroupNoticeProtoBufRequest _orgReqObj;
    private IExtension extensionObject;
    private string _noticeContent = string.Empty;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    /// <summary>
    /// Like the request field, this starts as string.Empty, so a reply without tag 1 yields an
    /// empty string rather than null.
    /// </summary>
    [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="noticeContent", DataFormat=DataFormat.Default)]
    public string noticeContent
    {
      get => 
        this._noticeContent;
      set => 
        this._noticeContent = value;
    }

    [ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default), DefaultValue(null)]
    public ArmyGroupEditArmyGroupNoticeProtoBufRequest orgReqObj
    {
      get => 
        this._orgReqObj;
      set => 
        this._orgReqObj = value;
    }
  }

  [Serializable, ProtoContract(Name="ArmyGroupExitArmyGroupProtoBufRequest")]
  public class ArmyGroupExitArmyGroupProtoBufRequest : IExtensible
  {
    private int _groupId;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="groupId", DataFormat=DataFormat.TwosComplement)]
    public int groupId
    {
      get => 
        this._groupId;
      set => 
        this._groupId = value;
    }
  }

  /// <summary>
  /// Reply to leaving a guild. It returns a single time value and the echoed request.
  /// </summary>
  [Serializable, ProtoContract(Name="ArmyGroupExitArmyGroupProtoBufResponse")]
  public class ArmyGroupExitArmyGroupProtoBufResponse : IExtensible
  {
    private long _exitTime;
    private ArmyGroupExitArmyGroupProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    /// <summary>
    /// A 64-bit varint whose DefaultValue is the long 0L so the attribute value's type matches the
    /// property. The code fixes no unit for the value. 0 is omitted on write.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="exitTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
    public long exitTime
    {
      get => 
        this._exitTime;
      set => 
        this._exitTime = value;
    }

    [DefaultValue(null), ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
    public ArmyGroupExitArmyGroupProtoBufRequest orgReqObj
    {
      get => 
        this._orgReqObj;
      set => 
        this._orgReqObj = value;
    }
  }

  [Serializable, ProtoContract(Name="ArmyGroupGetApplyArmyGroupListProtoBufRequest")]
  public class ArmyGroupGetApplyArmyGroupListProtoBufRequest : IExtensible
  {
    private int _groupId;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [ProtoMember(1, IsRequired=false, Name="groupId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int groupId
    {
      get => 
        this._groupId;
      set => 
        this._groupId = value;
    }
  }

  /// <summary>
  /// Lists join applicants for the guild named in the echoed request.
  /// </summary>
  [Serializable, ProtoContract(Name="ArmyGroupGetApplyArmyGroupListProtoBufResponse")]
  public class ArmyGroupGetApplyArmyGroupListProtoBufResponse : IExtensible
  {
    private readonly List<ArmyGroupJoinApplyMemberModel> _applicants = new List<ArmyGroupJoinApplyMemberModel>();
    private ArmyGroupGetApplyArmyGroupListProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    /// <summary>
    /// Has no IsRequired or DefaultValue because it is a repeated field: each element is written
    /// under tag 1, and an empty list writes nothing. The list is readonly and never replaced, so
    /// it is never null. Deserializing into an instance that already holds items adds to them
    /// rather than clearing the list first.
    /// </summary>
    [ProtoMember(1, Name="applicants", DataFormat=DataFormat.Default)]
    public List<ArmyGroupJoinApplyMemberModel> applicants =>
      this._applicants;

    [ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default), DefaultValue(null)]
    public ArmyGroupGetApplyArmyGroupListProtoBufRequest orgReqObj
    {
      get => 
        this._orgReqObj;
      set => 
        this._orgReqObj = value;
    }
  }

  [Serializable, ProtoContract(Name="ArmyGroupGetArmyGroupDetailInfoProtoBufRequest")]
  public class ArmyGroupGetArmyGroupDetailInfoProtoBufRequest : IExtensible
  {
    private int _groupId;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [ProtoMember(1, IsRequired=false, Name="groupId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int groupId
    {
      get => 
        this._groupId;
      set => 
        this._groupId = value;
    }
  }

  /// <summary>
  /// Returns one detail object for the requested guild.
  /// </summary>
  [Serializable, ProtoContract(Name="ArmyGroupGetArmyGroupDetailInfoProtoBufResponse")]
  public class ArmyGroupGetArmyGroupDetailInfoProtoBufResponse : IExtensible
  {
    private ArmyGroupDetailInfo _groupDetailInfo;
    private ArmyGroupGetArmyGroupDetailInfoProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    /// <summary>
    /// An embedded message that is null when the reply omits tag 1, so readers need a null check
    /// before using groupDetailInfo.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="groupDetailInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
    public ArmyGroupDetailInfo groupDetailInfo
    {
      get => 
        this._groupDetailInfo;
      set => 
        this._groupDetailInfo = value;
    }

    [DefaultValue(null), ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
    public ArmyGroupGetArmyGroupDetailInfoProtoBufRequest orgReqObj
    {
      get => 
        this._orgReqObj;
      set => 
        this._orgReqObj = value;
    }
  }

  [Serializable, ProtoContract(Name="ArmyGroupGetArmyGroupHallInfoProtoBufRequest")]
  public class ArmyGroupGetArmyGroupHallInfoProtoBufRequest : IExtensible
  {
    private int _groupId;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [ProtoMember(1, IsRequired=false, Name="groupId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int groupId
    {
      get => 
        this._groupId;
      set => 
        this._groupId = value;
    }
  }

  /// <summary>
  /// Reply carrying the caller's duty value together with the hall's member list.
  /// </summary>
  [ProtoContract(Name="ArmyGroupGetArmyGroupHallInfoProtoBufResponse"), Serializable]
  public class ArmyGroupGetArmyGroupHallInfoProtoBufResponse : IExtensible
  {
    private int _duty;
    private readonly List<ArmyGroupMember> _members = new List<ArmyGroupMember>();
    private ArmyGroupGetArmyGroupHallInfoProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    /// <summary>
    /// An int code whose values are not defined by this class. An absent field reads as 0.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="duty", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int duty
    {
      get => 
        this._duty;
      set => 
        this._duty = value;
    }

    /// <summary>
    /// Repeated at tag 2 and filled in place like the other lists. An empty hall and a missing
    /// field both give an empty list.
    /// </summary>
    [ProtoMember(2, Name="members", DataFormat=DataFormat.Default)]
    public List<ArmyGroupMember> members =>
      this._members;

    [ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default), DefaultValue(null)]
    public ArmyGroupGetArmyGroupHallInfoProtoBufRequest orgReqObj
    {
      get => 
        this._orgReqObj;
      set => 
        this._orgReqObj = value;
    }
  }

  /// <summary>
  /// Filters guilds by free text for the merge screen.
  /// </summary>
  [Serializable, ProtoContract(Name="ArmyGroupGetArmyGroupListForMergeProtoBufRequest")]
  public class ArmyGroupGetArmyGroupListForMergeProtoBufRequest : IExtensible
  {
    private string _inputText = string.Empty;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    /// <summary>
    /// Starts as string.Empty, matching DefaultValue(""), so an empty search is sent as zero bytes.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="inputText", DataFormat=DataFormat.Default), DefaultValue("")]
    public string inputText
    {
      get => 
        this._inputText;
      set => 
        this._inputText = value;
    }
  }

  /// <summary>
  /// Fields 1 and 2 have the same tags and types as the plain list response, so the two replies
  /// encode those parts identically.
  /// </summary>
  [Serializable, ProtoContract(Name="ArmyGroupGetArmyGroupListForMergeProtoBufResponse")]
  public class ArmyGroupGetArmyGroupListForMergeProtoBufResponse : IExtensible
  {
    private readonly List<ArmyGroupItemModel> _armyGroups = new List<ArmyGroupItemModel>();
    private readonly List<int> _myApplyList = new List<int>();
    private ArmyGroupGetArmyGroupListForMergeProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [ProtoMember(1, Name="armyGroups", DataFormat=DataFormat.Default)]
    public List<ArmyGroupItemModel> armyGroups =>
      this._armyGroups;

    /// <summary>
    /// A list of plain ints that is not marked IsPacked, so each id is written as its own tagged
    /// varint under tag 2. Deserializing appends to the existing contents.
    /// </summary>
    [ProtoMember(2, Name="myApplyList", DataFormat=DataFormat.TwosComplement)]
    public List<int> myApplyList =>
      this._myApplyList;

    [ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default), DefaultValue(null)]
    public ArmyGroupGetArmyGroupListForMergeProtoBufRequest orgReqObj
    {
      get => 
        this._orgReqObj;
      set => 
        this._orgReqObj = value;
    }
  }

  /// <summary>
  /// Sends the asking player's id. It is omitted when 0.
  /// </summary>
  [Serializable, ProtoContract(Name="ArmyGroupGetArmyGroupListProtoBufRequest")]
  public class ArmyGroupGetArmyGroupListProtoBufRequest : IExtensible
  {
    private int _playerId;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="playerId", DataFormat=DataFormat.TwosComplement)]
    public int playerId
    {
      get => 
        this._playerId;
      set => 
        this._playerId = value;
    }
  }

  /// <summary>
  /// Returns three independent repeated fields under tags 1, 2 and 3. Any of them may be empty
  /// without affecting the others.
  /// </summary>
  [Serializable, ProtoContract(Name="ArmyGroupGetArmyGroupListProtoBufResponse")]
  public class ArmyGroupGetArmyGroupListProtoBufResponse : IExtensible
  {
    private readonly List<ArmyGroupItemModel> _armyGroups = new List<ArmyGroupItemModel>();
    private readonly List<int> _myApplyList = new List<int>();
    private readonly List<ArmyGroupIndexInfo> _armyGroupSimpleInfos = new List<ArmyGroupIndexInfo>();
    private ArmyGroupGetArmyGroupListProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [ProtoMember(1, Name="armyGroups", DataFormat=DataFormat.Default)]
    public List<ArmyGroupItemModel> armyGroups =>
      this._armyGroups;

    [ProtoMember(2, Name="myApplyList", DataFormat=DataFormat.TwosComplement)]
    public List<int> myApplyList =>
      this._myApplyList;

    /// <summary>
    /// Tag 3 exists only in this response and not in the merge variant. A reader that does not know
    /// tag 3 keeps those bytes in its extension object.
    /// </summary>
    [ProtoMember(3, Name="armyGroupSimpleInfos", DataFormat=DataFormat.Default)]
    public List<ArmyGroupIndexInfo> armyGroupSimpleInfos =>
      this._armyGroupSimpleInfos;

    [DefaultValue(null), ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
    public ArmyGroupGetArmyGroupListProtoBufRequest orgReqObj
    {
      get => 
        this._orgReqObj;
      set => 
        this._orgReqObj = value;
    }
  }

  [ProtoContract(Name="ArmyGroupGetArmyGroupMemberListProtoBufRequest"), Serializable]
  public class ArmyGroupGetArmyGroupMemberListProtoBufRequest : IExtensible
  {
    private int _groupId;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="groupId", DataFormat=DataFormat.TwosComplement)]
    public int groupId
    {
      get => 
        this._groupId;
      set => 
        this._groupId = value;
    }
  }

  /// <summary>
  /// Returns guild members as a repeated field at tag 1, filled in place.
  /// </summary>
  [ProtoContract(Name="ArmyGroupGetArmyGroupMemberListProtoBufResponse"), Serializable]
  public class ArmyGroupGetArmyGroupMemberListProtoBufResponse : IExtensible
  {
    private readonly List<ArmyGroupMemberItemModel> _members = new List<ArmyGroupMemberItemModel>();
    private ArmyGroupGetArmyGroupMemberListProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    /// <summary>
    /// Never null. An empty reply leaves the list with zero items.
    /// </summary>
    [ProtoMember(1, Name="members", DataFormat=DataFormat.Default)]
    public List<ArmyGroupMemberItemModel> members =>
      this._members;

    [ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default), DefaultValue(null)]
    public ArmyGroupGetArmyGroupMemberListProtoBufRequest orgReqObj
    {
      get => 
        this._orgReqObj;
      set => 
        this._orgReqObj = value;
    }
  }

  /// <summary>
  /// Has no data fields, only the extension store, so an instance with no unknown fields serializes
  /// to zero bytes. The request is still a distinct message type, so it can be echoed as orgReqObj.
  /// </summary>
  [Serializable, ProtoContract(Name="ArmyGroupGetContributionInfoProtoBufRequest")]
  public class ArmyGroupGetContributionInfoProtoBufRequest : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reports today's donation count and the player's current contribution.
  /// </summary>
  [Serializable, ProtoContract(Name="ArmyGroupGetContributionInfoProtoBufResponse")]
  public class ArmyGroupGetContributionInfoProtoBufResponse : IExtensible
  {
    private int _todayDonationCount;
    private int _playerCurrentContribution;
    private ArmyGroupGetContributionInfoProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    /// <summary>
    /// Both counters default to 0 and are skipped when 0, so a fresh player's reply may carry only
    /// the echoed request.
    /// </summary>
    [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="todayDonationCount", DataFormat=DataFormat.TwosComplement)]
    public int todayDonationCount
    {
      get => 
        this._todayDonationCount;
      set => 
        this._todayDonationCount = value;
    }

    [ProtoMember(2, IsRequired=false, Name="playerCurrentContribution", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int playerCurrentContribution
    {
      get => 
        this._playerCurrentContribution;
      set => 
        this._playerCurrentContribution = value;
    }

    /// <summary>
    /// A non-null but empty request is still written here as an embedded message with zero length,
    /// so the receiver gets an instance rather than null.
    /// </summary>
    [DefaultValue(null), ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
    public ArmyGroupGetContributionInfoProtoBufRequest orgReqObj
    {
      get => 
        this._orgReqObj;
      set => 
        this._orgReqObj = value;
    }
  }

  /// <summary>
  /// Another field-less request. Serialized on its own, it produces no bytes.
  /// </summary>
  [ProtoContract(Name="ArmyGroupGetMergeApplicationListProtoBufRequest"), Serializable]
  public class ArmyGroupGetMergeApplicationListProtoBufRequest : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }

  /// <summary>
  /// Returns guilds as item models in tag 1, using the same element type and tag as the list and
  /// merge-search replies.
  /// </summary>
  [ProtoContract(Name="ArmyGroupGetMergeApplicationListProtoBufResponse"), Serializable]
  public class ArmyGroupGetMergeApplicationListProtoBufResponse : IExtensible
  {
    private readonly List<ArmyGroupItemModel> _armyGroups = new List<ArmyGroupItemModel>();
    private ArmyGroupGetMergeApplicationListProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
      Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    /// <summary>
    /// Filled by the serializer adding elements. Deserializing twice into one instance doubles the
    /// entries instead of replacing them.
    /// </summary>
    [ProtoMember(1, Name="armyGroups", DataFormat=DataFormat.Default)]
    public List<ArmyGroupItemModel> armyGroups =>
      this._armyGroups;

    /// <summary>
    /// Echo of the field-less request. The same null versus empty-instance distinction applies as
    /// in the contribution reply.
    /// </summary>
    [DefaultValue(null), ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
    public ArmyGroupGetMergeApplicationListProtoBufRequest orgReqObj
    {
      get => 
        this._orgReqObj;
      set => 
        this._orgReqObj = value;
    }
  }
}
