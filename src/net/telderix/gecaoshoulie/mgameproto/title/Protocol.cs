/*
 * Defines protobuf-net message classes. The title namespace holds a request/response pair with no
 * payload of its own. The trial namespace holds a request/response pair that sends a sub-level
 * index and a list of ids, and a request/response pair whose response nests activity info,
 * per-stage results, boss lists per challenge type and ranking rows. Every class implements
 * IExtensible and keeps one lazily created extension object, so fields the reader does not
 * recognise are kept and written back out. Each response exposes the request it answers through
 * orgReqObj at tag 199. protobuf-net leaves a tagged member off the wire while it equals its
 * DefaultValue.
 */
namespace net.telderix.gecaoshoulie.mgameproto.title {

  /// <summary>
  /// Request with no members, so a serialized instance is empty apart from any unknown fields kept
  /// in its extension object.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TitleUnMountTitleProtoBufRequest")]
  [global::System.Serializable]
  public class TitleUnMountTitleProtoBufRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true, or until
    /// protobuf-net reads a field this class has no member for.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    public TitleUnMountTitleProtoBufRequest() {}
    
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference.
    /// protobuf-net calls it to store unknown fields on read and replay them on write. Passing
    /// false returns null when nothing has been stored yet.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response to TitleUnMountTitleProtoBufRequest. Its only member is the echoed request, so the
  /// reply itself carries no result data.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TitleUnMountTitleProtoBufResponse")]
  [global::System.Serializable]
  public class TitleUnMountTitleProtoBufResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null unless the sender included the request or a caller assigned one; code reading this
    /// response must null-check it.
    /// </summary>
    private TitleUnMountTitleProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    public TitleUnMountTitleProtoBufResponse() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Written as embedded message 199. Because the DefaultValue is null, nothing is written while
    /// it is null. Reading a message without tag 199 leaves it null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TitleUnMountTitleProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
  }
}

namespace net.telderix.gecaoshoulie.mgameproto.trial {
  /// <summary>
  /// Request that sends a sub-level index together with the ids chosen for the lineup.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TrialEnsureLineupProtoBufRequest")]
  [global::System.Serializable]
  public class TrialEnsureLineupProtoBufRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts at 0, so a request built without setting it carries index 0.
    /// </summary>
    private int _challengeSubLevelIx = default(int);
    /// <summary>
    /// Readonly and created with the object, so the list is never null and there is no way to swap
    /// it for another instance. Callers add ids to it. List allows duplicates, and nothing here
    /// removes or rejects them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _selectedMechaIds = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;
    public TrialEnsureLineupProtoBufRequest() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Returns the live list rather than a copy, so Add or Clear through this getter changes the
    /// request directly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"selectedMechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> selectedMechaIds {
      get { return _selectedMechaIds; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challengeSubLevelIx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int challengeSubLevelIx
    {
      get { return _challengeSubLevelIx; }
      set { _challengeSubLevelIx = value; }
    }
  }

  /// <summary>
  /// Response to the lineup request: mode and stage ids, several time values, a validation string,
  /// fight entry data and two boss ids.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TrialEnsureLineupProtoBufResponse")]
  [global::System.Serializable]
  public class TrialEnsureLineupProtoBufResponse : global::ProtoBuf.IExtensible {
    private int _currentMode = default(int);
    private int _currentStageMapId = default(int);
    private int _currentStageTime = default(int);
    /// <summary>
    /// Initialised to string.Empty, so the getter returns a non-null string until a caller assigns
    /// null.
    /// </summary>
    private string _validateCode = string.Empty;
    /// <summary>
    /// nowTime, startTime and challengeEndTime are long while limitTime is int. No unit or epoch is
    /// fixed here, so arithmetic across them, for example startTime + limitTime compared with
    /// nowTime, widens the int to long and only makes sense if all four use the same scale.
    /// </summary>
    private long _nowTime = default(long);
    private long _startTime = default(long);
    private int _limitTime = default(int);
    private long _challengeEndTime = default(long);
    /// <summary>
    /// Type from the common namespace; null until assigned.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData = null;
    private int _bossId = default(int);
    private int _bossAttrConfigId = default(int);
    /// <summary>
    /// Echo of the request this response answers; null unless provided.
    /// </summary>
    private TrialEnsureLineupProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    public TrialEnsureLineupProtoBufResponse() {}
    
    /// <summary>
    /// Same lazy extension pattern as the other classes. The extension object belongs to this
    /// instance and is never shared with orgReqObj.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"currentMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currentMode
    {
      get { return _currentMode; }
      set { _currentMode = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currentStageMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currentStageMapId
    {
      get { return _currentStageMapId; }
      set { _currentStageMapId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currentStageTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currentStageTime
    {
      get { return _currentStageTime; }
      set { _currentStageTime = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nowTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long nowTime
    {
      get { return _nowTime; }
      set { _nowTime = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limitTime
    {
      get { return _limitTime; }
      set { _limitTime = value; }
    }

    /// <summary>
    /// The DefaultValue of "" matches the field's initial value, so an untouched instance already
    /// holds its declared default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"validateCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string validateCode
    {
      get { return _validateCode; }
      set { _validateCode = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"challengeEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long challengeEndTime
    {
      get { return _challengeEndTime; }
      set { _challengeEndTime = value; }
    }

    /// <summary>
    /// Null by default; check it before reading anything nested inside it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
    {
      get { return _enterFightData; }
      set { _enterFightData = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bossAttrConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossAttrConfigId
    {
      get { return _bossAttrConfigId; }
      set { _bossAttrConfigId = value; }
    }

    /// <summary>
    /// Tag 199, the same echo slot every response in this file uses for its request.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TrialEnsureLineupProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
  }
  
  /// <summary>
  /// Request for trial team information, with a single flag.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TrialGetTeamInfoProtoBufRequest")]
  [global::System.Serializable]
  public class TrialGetTeamInfoProtoBufRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// False unless set, so a request that is never touched asks with isToday false.
    /// </summary>
    private bool _isToday = default(bool);
    private global::ProtoBuf.IExtension extensionObject;
    public TrialGetTeamInfoProtoBufRequest() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isToday", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isToday
    {
      get { return _isToday; }
      set { _isToday = value; }
    }
  }

  /// <summary>
  /// Response holding today's top rank and score, the current activity, a ranking list, the next
  /// activity window and the boss lists per challenge type.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TrialGetTeamInfoProtoBufResponse")]
  [global::System.Serializable]
  public class TrialGetTeamInfoProtoBufResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly list created with the object, so trialRankEntitys is never null. An empty list
    /// means no ranking rows, and row order is kept exactly as added.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TrialRankEntity> _trialRankEntitys = new global::System.Collections.Generic.List<TrialRankEntity>();
    /// <summary>
    /// todayTopRank and todayTopScore are int, while TrialRankEntity.point and
    /// TrialActivityInfo.score are long. Copying a long score into these fields needs an explicit
    /// cast and can overflow above int.MaxValue.
    /// </summary>
    private int _todayTopRank = default(int);
    private int _todayTopScore = default(int);
    /// <summary>
    /// Null until assigned, as is _allBossInfo below. Both need a null check before their lists are
    /// read.
    /// </summary>
    private TrialActivityInfo _trialActivityInfo = null;
    /// <summary>
    /// Start and end of the next activity as long values. No unit is fixed here, so compare them
    /// only with values on the same scale.
    /// </summary>
    private long _nextActivityStartTime = default(long);
    private long _nextActivityEndTime = default(long);
    private TrialAllBossInfo _allBossInfo = null;
    private TrialGetTeamInfoProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    public TrialGetTeamInfoProtoBufResponse() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"todayTopRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int todayTopRank
    {
      get { return _todayTopRank; }
      set { _todayTopRank = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"todayTopScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int todayTopScore
    {
      get { return _todayTopScore; }
      set { _todayTopScore = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"trialActivityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TrialActivityInfo trialActivityInfo
    {
      get { return _trialActivityInfo; }
      set { _trialActivityInfo = value; }
    }

    /// <summary>
    /// Live list with no setter. Callers fill it with Add rather than assigning a new list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"trialRankEntitys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrialRankEntity> trialRankEntitys {
      get { return _trialRankEntitys; }
    }
  
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nextActivityStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long nextActivityStartTime
    {
      get { return _nextActivityStartTime; }
      set { _nextActivityStartTime = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nextActivityEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long nextActivityEndTime
    {
      get { return _nextActivityEndTime; }
      set { _nextActivityEndTime = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"allBossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TrialAllBossInfo allBossInfo
    {
      get { return _allBossInfo; }
      set { _allBossInfo = value; }
    }

    /// <summary>
    /// Tag 199 echo of TrialGetTeamInfoProtoBufRequest; null when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TrialGetTeamInfoProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
  }
  
  /// <summary>
  /// Pairs a list of IntIntMapEntry items with a single lastTeamId and an update timestamp.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TrialChallengeLastTeamId")]
  [global::System.Serializable]
  public class TrialChallengeLastTeamId : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Held as a List of entries rather than a Dictionary, so nothing here keeps keys unique. A
    /// lookup over it must choose which duplicate wins, for example the first or the last match.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _lastTeamIdMap = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
    private int _lastTeamId = default(int);
    private long _lastUpdatedTime = default(long);
    private global::ProtoBuf.IExtension extensionObject;
    public TrialChallengeLastTeamId() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::ProtoBuf.ProtoMember(1, Name=@"lastTeamIdMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> lastTeamIdMap {
      get { return _lastTeamIdMap; }
    }
  
    /// <summary>
    /// Defaults to 0, the same value as an unset team id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastTeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastTeamId
    {
      get { return _lastTeamId; }
      set { _lastTeamId = value; }
    }

    /// <summary>
    /// Tag 99 with TwosComplement, which gives a plain varint. A negative value takes ten bytes on
    /// the wire, and 0 is not written because it equals the DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
  }

  /// <summary>
  /// Container for TrialLevelBossInfo entries, one per entry added, plus an update timestamp.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TrialAllBossInfo")]
  [global::System.Serializable]
  public class TrialAllBossInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly and never null. Entries keep insertion order, and nothing stops two entries sharing
    /// a challengeType.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TrialLevelBossInfo> _levelBossInfos = new global::System.Collections.Generic.List<TrialLevelBossInfo>();
    private long _lastUpdatedTime = default(long);
    private global::ProtoBuf.IExtension extensionObject;
    public TrialAllBossInfo() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::ProtoBuf.ProtoMember(1, Name=@"levelBossInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrialLevelBossInfo> levelBossInfos {
      get { return _levelBossInfos; }
    }
  
    /// <summary>
    /// Tag 99, same encoding as lastUpdatedTime in TrialChallengeLastTeamId. The tag only has to be
    /// unique within this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
  }

  /// <summary>
  /// Pairs a challengeType with the boss ids listed for it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TrialLevelBossInfo")]
  [global::System.Serializable]
  public class TrialLevelBossInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Order and duplicates are kept as added. An empty list means no boss ids for that type.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _bossIds = new global::System.Collections.Generic.List<int>();
    private int _challengeType = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public TrialLevelBossInfo() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"challengeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int challengeType
    {
      get { return _challengeType; }
      set { _challengeType = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"bossIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> bossIds {
      get { return _bossIds; }
    }
  }

  /// <summary>
  /// Activity state: challenge type and name, score, team id, result flags, per-stage entries,
  /// current sub-level index, the ids in use, activity id and update time.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TrialActivityInfo")]
  [global::System.Serializable]
  public class TrialActivityInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Both lists are readonly and created with the object, so levelChallengeInfos and mechaIds are
    /// never null, only empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TrialLevelChallengeInfo> _levelChallengeInfos = new global::System.Collections.Generic.List<TrialLevelChallengeInfo>();
    private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
    private int _challengeType = default(int);
    private string _challengeName = string.Empty;
    private long _score = default(long);
    private int _teamId = default(int);
    /// <summary>
    /// isWin and _isActivity below are int, not bool, so values other than 0 and 1 can be held.
    /// Nothing in this class limits them, so comparing with != 0 and == 1 can disagree.
    /// </summary>
    private int _isWin = default(int);
    /// <summary>
    /// Sub-level index in the same form as challengeSubLevelIx in TrialEnsureLineupProtoBufRequest.
    /// This class does not check it against levelChallengeInfos.Count.
    /// </summary>
    private int _curChallengeSubLevelIx = default(int);
    private int _isActivity = default(int);
    private int _activityId = default(int);
    private long _lastUpdatedTime = default(long);
    private global::ProtoBuf.IExtension extensionObject;
    public TrialActivityInfo() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"challengeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int challengeType
    {
      get { return _challengeType; }
      set { _challengeType = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challengeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string challengeName
    {
      get { return _challengeName; }
      set { _challengeName = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long score
    {
      get { return _score; }
      set { _score = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"teamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamId
    {
      get { return _teamId; }
      set { _teamId = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isWin
    {
      get { return _isWin; }
      set { _isWin = value; }
    }

    [global::ProtoBuf.ProtoMember(6, Name=@"levelChallengeInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrialLevelChallengeInfo> levelChallengeInfos {
      get { return _levelChallengeInfos; }
    }
  
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"curChallengeSubLevelIx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int curChallengeSubLevelIx
    {
      get { return _curChallengeSubLevelIx; }
      set { _curChallengeSubLevelIx = value; }
    }

    /// <summary>
    /// Live list; additions through this getter change this instance directly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> mechaIds {
      get { return _mechaIds; }
    }
  
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isActivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isActivity
    {
      get { return _isActivity; }
      set { _isActivity = value; }
    }

    /// <summary>
    /// Tag 18 with TwosComplement. A negative int is sign-extended to 64 bits, so it takes ten
    /// bytes, while 0 is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }

    /// <summary>
    /// Tag 99 again. Tags only need to be unique within one contract, so this is independent of tag
    /// 99 in the other classes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
  }

  /// <summary>
  /// One stage entry: its index, its score as long, and a success flag.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TrialLevelChallengeInfo")]
  [global::System.Serializable]
  public class TrialLevelChallengeInfo : global::ProtoBuf.IExtensible {
    private int _levelIndex = default(int);
    private long _levelScore = default(long);
    /// <summary>
    /// int flag, not bool. Nothing here restricts it to 0 and 1.
    /// </summary>
    private int _isSuccess = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public TrialLevelChallengeInfo() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int levelIndex
    {
      get { return _levelIndex; }
      set { _levelIndex = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"levelScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long levelScore
    {
      get { return _levelScore; }
      set { _levelScore = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isSuccess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isSuccess
    {
      get { return _isSuccess; }
      set { _isSuccess = value; }
    }
  }

  /// <summary>
  /// One ranking row with rank, player, legion, points, status, boss progress, an activity flag and
  /// zone.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TrialRankEntity")]
  [global::System.Serializable]
  public class TrialRankEntity : global::ProtoBuf.IExtensible {
    private int _rank = default(int);
    private int _playerId = default(int);
    /// <summary>
    /// This field, _legionName and _zoneName start as string.Empty, so their getters never return
    /// null unless a caller assigns null.
    /// </summary>
    private string _playerName = string.Empty;
    private int _legionId = default(int);
    private string _legionName = string.Empty;
    private long _point = default(long);
    private int _status = default(int);
    private int _bossProcess = default(int);
    private int _isActivity = default(int);
    private int _zoneId = default(int);
    private string _zoneName = string.Empty;
    private global::ProtoBuf.IExtension extensionObject;
    public TrialRankEntity() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }

    /// <summary>
    /// Attribute order has no effect. This is tag 2, a varint where a negative id takes ten bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }

    /// <summary>
    /// Tag 3, a string written as length-prefixed UTF-8, and omitted when equal to "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"legionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int legionId
    {
      get { return _legionId; }
      set { _legionId = value; }
    }

    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"legionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string legionName
    {
      get { return _legionName; }
      set { _legionName = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long point
    {
      get { return _point; }
      set { _point = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bossProcess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossProcess
    {
      get { return _bossProcess; }
      set { _bossProcess = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isActivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int isActivity
    {
      get { return _isActivity; }
      set { _isActivity = value; }
    }

    /// <summary>
    /// Tags 10 and 11 follow legionId to isActivity at tags 4 through 9.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int zoneId
    {
      get { return _zoneId; }
      set { _zoneId = value; }
    }

    /// <summary>
    /// Tag 11, a UTF-8 string like playerName; an empty name is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"zoneName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string zoneName
    {
      get { return _zoneName; }
      set { _zoneName = value; }
    }
  }

  /// <summary>
  /// Challenge outcome: score, progress, a result code and an update time.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TrialResult")]
  [global::System.Serializable]
  public class TrialResult : global::ProtoBuf.IExtensible {
    private long _score = default(long);
    private int _progress = default(int);
    /// <summary>
    /// Plain int with no range fixed here. Any meaning of specific values comes from the code that
    /// sets it.
    /// </summary>
    private int _result = default(int);
    private long _lastUpdatedTime = default(long);
    private global::ProtoBuf.IExtension extensionObject;
    public TrialResult() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long score
    {
      get { return _score; }
      set { _score = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int progress
    {
      get { return _progress; }
      set { _progress = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Tag 10 here rather than the 99 used elsewhere. Each contract numbers its own tags, so the
    /// two do not conflict. 0 is omitted because of the DefaultValue.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
  }
}
