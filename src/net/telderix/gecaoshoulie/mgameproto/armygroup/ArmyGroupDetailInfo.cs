/*
 * Carries the full state of one army group as a protobuf-net message: id, name and icon strings,
 * level, notice, commander and member id lists, limits, money, timestamps, rank, and
 * merge-application ids. Scalars and strings are optional and are skipped on write when they equal
 * their defaults. Lists are filled in place during reads. Field numbers the class does not
 * declare, such as 5, 18, 24 and 25, are stored in the extension object so they pass through
 * unchanged. The class has no logic of its own; every value comes from whoever builds or
 * deserializes it.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
  [Serializable, ProtoContract(Name="ArmyGroupDetailInfo")]
  public class ArmyGroupDetailInfo : IExtensible
  {
    private int _armyGroupId = default(int);

    [ProtoMember(1, IsRequired = false, Name="armyGroupId", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int armyGroupId
    {
      get { return this._armyGroupId; }
      set { this._armyGroupId = value; }
    }

    /// <summary>
    /// Strings start as empty rather than null, which matches the "" default. An empty name is
    /// therefore not written, and it reads back as empty.
    /// </summary>
    private string _armyGroupName = string.Empty;

    /// <summary>
    /// DataFormat.Default for a string means length-prefixed UTF-8 bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name="armyGroupName", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string armyGroupName
    {
      get { return this._armyGroupName; }
      set { this._armyGroupName = value; }
    }

    private string _armyGroupIcon = string.Empty;

    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name="armyGroupIcon", DataFormat=DataFormat.Default)]
    public string armyGroupIcon
    {
      get { return this._armyGroupIcon; }
      set { this._armyGroupIcon = value; }
    }

    private int _armyGroupLevel = default(int);

    [ProtoMember(4, IsRequired = false, Name="armyGroupLevel", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int armyGroupLevel
    {
      get { return this._armyGroupLevel; }
      set { this._armyGroupLevel = value; }
    }

    private string _noticeContent = string.Empty;

    [DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name="noticeContent", DataFormat=DataFormat.Default)]
    public string noticeContent
    {
      get { return this._noticeContent; }
      set { this._noticeContent = value; }
    }

    /// <summary>
    /// Time values here are 64-bit varints. The code fixes no unit or epoch, so sender and reader
    /// must agree on one.
    /// </summary>
    private long _disbandTime = default(long);

    [DefaultValue(default(long))]
    [ProtoMember(7, IsRequired = false, Name="disbandTime", DataFormat=DataFormat.TwosComplement)]
    public long disbandTime
    {
      get { return this._disbandTime; }
      set { this._disbandTime = value; }
    }

    private int _commanderId = default(int);

    [ProtoMember(8, IsRequired = false, Name="commanderId", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int commanderId
    {
      get { return this._commanderId; }
      set { this._commanderId = value; }
    }

    /// <summary>
    /// This is getter-only, so callers fill it with Add. A read appends to whatever it already
    /// holds, which means a reused instance accumulates ids.
    /// </summary>
    private readonly List<int> _viceCommanderIds = new List<int>();

    [ProtoMember(9, Name="viceCommanderIds", DataFormat=DataFormat.TwosComplement)]
    public List<int> viceCommanderIds
    {
      get { return this._viceCommanderIds; }
    }

    private readonly List<int> _groupBabyIds = new List<int>();

    [ProtoMember(10, Name="groupBabyIds", DataFormat=DataFormat.TwosComplement)]
    public List<int> groupBabyIds
    {
      get { return this._groupBabyIds; }
    }

    /// <summary>
    /// The same in-place rule applies here. Nothing in this class keeps these ids unique or
    /// separate from leaveMemberPlayerIds or viceCommanderIds.
    /// </summary>
    private readonly List<int> _crtMemberIds = new List<int>();

    [ProtoMember(11, Name="crtMemberIds", DataFormat=DataFormat.TwosComplement)]
    public List<int> crtMemberIds
    {
      get { return this._crtMemberIds; }
    }

    private readonly List<int> _leaveMemberPlayerIds = new List<int>();

    [ProtoMember(12, Name="leaveMemberPlayerIds", DataFormat=DataFormat.TwosComplement)]
    public List<int> leaveMemberPlayerIds
    {
      get { return this._leaveMemberPlayerIds; }
    }

    private long _withDrawDisbandTime = default(long);

    [DefaultValue(default(long))]
    [ProtoMember(13, IsRequired = false, Name="withDrawDisbandTime", DataFormat=DataFormat.TwosComplement)]
    public long withDrawDisbandTime
    {
      get { return this._withDrawDisbandTime; }
      set { this._withDrawDisbandTime = value; }
    }

    private string _commanderName = string.Empty;

    [ProtoMember(14, IsRequired = false, Name="commanderName", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string commanderName
    {
      get { return this._commanderName; }
      set { this._commanderName = value; }
    }

    /// <summary>
    /// autoAccept and isDisband are plain ints that carry whatever value the sender sets. The class
    /// does no range check, and 0 is never written.
    /// </summary>
    private int _autoAccept = default(int);

    [ProtoMember(15, IsRequired = false, Name="autoAccept", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int autoAccept
    {
      get { return this._autoAccept; }
      set { this._autoAccept = value; }
    }

    /// <summary>
    /// From tag 16 on, field keys take two bytes, because (16 &lt;&lt; 3) = 128 no longer fits in
    /// one varint byte.
    /// </summary>
    private int _activityLimit = default(int);

    [DefaultValue(default(int))]
    [ProtoMember(16, IsRequired = false, Name="activityLimit", DataFormat=DataFormat.TwosComplement)]
    public int activityLimit
    {
      get { return this._activityLimit; }
      set { this._activityLimit = value; }
    }

    private int _fightLimit = default(int);

    [DefaultValue(default(int))]
    [ProtoMember(17, IsRequired = false, Name="fightLimit", DataFormat=DataFormat.TwosComplement)]
    public int fightLimit
    {
      get { return this._fightLimit; }
      set { this._fightLimit = value; }
    }

    /// <summary>
    /// legionMoney is a long, so amounts above the int limit of 2,147,483,647 still fit. As
    /// TwosComplement, a negative value costs ten bytes.
    /// </summary>
    private long _legionMoney = default(long);

    [DefaultValue(default(long))]
    [ProtoMember(19, IsRequired = false, Name="legionMoney", DataFormat=DataFormat.TwosComplement)]
    public long legionMoney
    {
      get { return this._legionMoney; }
      set { this._legionMoney = value; }
    }

    private long _createTimeMills = default(long);

    [DefaultValue(default(long))]
    [ProtoMember(20, IsRequired = false, Name="createTimeMills", DataFormat=DataFormat.TwosComplement)]
    public long createTimeMills
    {
      get { return this._createTimeMills; }
      set { this._createTimeMills = value; }
    }

    private int _isDisband = default(int);

    [DefaultValue(default(int))]
    [ProtoMember(21, IsRequired = false, Name="isDisband", DataFormat=DataFormat.TwosComplement)]
    public int isDisband
    {
      get { return this._isDisband; }
      set { this._isDisband = value; }
    }

    private long _healthNum = default(long);

    [ProtoMember(22, IsRequired = false, Name="healthNum", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long healthNum
    {
      get { return this._healthNum; }
      set { this._healthNum = value; }
    }

    private long _rank = default(long);

    [DefaultValue(default(long))]
    [ProtoMember(23, IsRequired = false, Name="rank", DataFormat=DataFormat.TwosComplement)]
    public long rank
    {
      get { return this._rank; }
      set { this._rank = value; }
    }

    private long _lastMergeTime = default(long);

    [ProtoMember(26, IsRequired = false, Name="lastMergeTime", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long lastMergeTime
    {
      get { return this._lastMergeTime; }
      set { this._lastMergeTime = value; }
    }

    /// <summary>
    /// This list follows the same rules as the other id lists: it is filled in place, a read
    /// appends, and duplicates are kept.
    /// </summary>
    private readonly List<int> _applyMergeGroupIds = new List<int>();

    [ProtoMember(27, Name="applyMergeGroupIds", DataFormat=DataFormat.TwosComplement)]
    public List<int> applyMergeGroupIds
    {
      get { return this._applyMergeGroupIds; }
    }

    /// <summary>
    /// At tag 99 the key is (99 &lt;&lt; 3) = 792, which takes two bytes. A value of 0 is left out
    /// of the stream.
    /// </summary>
    private long _lastUpdatedTime = default(long);

    [DefaultValue(default(long))]
    [ProtoMember(99, IsRequired = false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return this._lastUpdatedTime; }
      set { this._lastUpdatedTime = value; }
    }

    /// <summary>
    /// Unknown fields are kept here. The object is created only when GetExtensionObject is called
    /// with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
