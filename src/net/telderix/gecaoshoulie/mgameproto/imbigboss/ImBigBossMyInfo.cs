/*
 * The player's own boss-mode standing: playerId, unlocked boss ids, rankPoint and rankLv, win and
 * win-streak counts, the attack mecha ids, zone and team, unMatchTimes, an isFirst int, the last
 * currency and rank gains, and lastUpdatedTime. Scalars start at 0 and both lists start empty,
 * matching each DefaultValue or initializer. playerId (tag 1) and lastUpdatedTime (tag 99) are the
 * tagged members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "ImBigBossMyInfo")]
  public class ImBigBossMyInfo : IExtensible
  {
    private int _playerId;
    /// <summary>
    /// Both id lists are readonly and built up front, so they are never null and can only be
    /// changed in place. unlockBossIds here holds the same kind of ids as the unlock-list response.
    /// </summary>
    private readonly List<int> _unlockBossIds = new List<int>();
    /// <summary>
    /// rankPoint is a long here but an int in MatchUser4ImBigBoss. Copying from this class to that
    /// one needs an explicit cast, and values above int.MaxValue would not fit.
    /// </summary>
    private long _rankPoint;
    private int _rankLv;
    private int _winNum;
    private readonly List<int> _attackMechaIds = new List<int>();
    private int _zoneId;
    private int _unMatchTimes;
    private int _winStreak;
    /// <summary>
    /// An int rather than a bool that starts at 0. Any nonzero value is accepted, since the setter
    /// does no checking.
    /// </summary>
    private int _isFirst;
    private int _teamId;
    /// <summary>
    /// lastCurrency and lastAddRank are separate ints from rankPoint. Setting them does not change
    /// rankPoint or rankLv, because the setters only assign.
    /// </summary>
    private int _lastCurrency;
    private int _lastAddRank;
    private long _lastUpdatedTime;
    private IExtension extensionObject;

    /// <summary>
    /// Tag 1 as a varint. A playerId of 0 is skipped on write.
    /// </summary>
    [DefaultValue(0)]
    [ProtoMember(1, IsRequired = false, Name = "playerId", DataFormat = DataFormat.TwosComplement)]
    public int playerId
    {
      get
      {
        return this._playerId;
      }
      set
      {
        this._playerId = value;
      }
    }

    [ProtoMember(2, Name = "unlockBossIds", DataFormat = DataFormat.TwosComplement)]
    public List<int> unlockBossIds
    {
      get
      {
        return this._unlockBossIds;
      }
    }

    [DefaultValue(0L)]
    [ProtoMember(3, IsRequired = false, Name = "rankPoint", DataFormat = DataFormat.TwosComplement)]
    public long rankPoint
    {
      get
      {
        return this._rankPoint;
      }
      set
      {
        this._rankPoint = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(4, IsRequired = false, Name = "rankLv", DataFormat = DataFormat.TwosComplement)]
    public int rankLv
    {
      get
      {
        return this._rankLv;
      }
      set
      {
        this._rankLv = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(5, IsRequired = false, Name = "winNum", DataFormat = DataFormat.TwosComplement)]
    public int winNum
    {
      get
      {
        return this._winNum;
      }
      set
      {
        this._winNum = value;
      }
    }

    [ProtoMember(6, Name = "attackMechaIds", DataFormat = DataFormat.TwosComplement)]
    public List<int> attackMechaIds
    {
      get
      {
        return this._attackMechaIds;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(7, IsRequired = false, Name = "zoneId", DataFormat = DataFormat.TwosComplement)]
    public int zoneId
    {
      get
      {
        return this._zoneId;
      }
      set
      {
        this._zoneId = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(8, IsRequired = false, Name = "unMatchTimes", DataFormat = DataFormat.TwosComplement)]
    public int unMatchTimes
    {
      get
      {
        return this._unMatchTimes;
      }
      set
      {
        this._unMatchTimes = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(9, IsRequired = false, Name = "winStreak", DataFormat = DataFormat.TwosComplement)]
    public int winStreak
    {
      get
      {
        return this._winStreak;
      }
      set
      {
        this._winStreak = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(10, IsRequired = false, Name = "isFirst", DataFormat = DataFormat.TwosComplement)]
    public int isFirst
    {
      get
      {
        return this._isFirst;
      }
      set
      {
        this._isFirst = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(11, IsRequired = false, Name = "teamId", DataFormat = DataFormat.TwosComplement)]
    public int teamId
    {
      get
      {
        return this._teamId;
      }
      set
      {
        this._teamId = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(12, IsRequired = false, Name = "lastCurrency", DataFormat = DataFormat.TwosComplement)]
    public int lastCurrency
    {
      get
      {
        return this._lastCurrency;
      }
      set
      {
        this._lastCurrency = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(13, IsRequired = false, Name = "lastAddRank", DataFormat = DataFormat.TwosComplement)]
    public int lastAddRank
    {
      get
      {
        return this._lastAddRank;
      }
      set
      {
        this._lastAddRank = value;
      }
    }

    /// <summary>
    /// Tag 99 as a varint, written only when not 0. It shares this tag number and type with
    /// ImBigBossDailyInfo and MatchUser4ImBigBoss.
    /// </summary>
    [ProtoMember(99, IsRequired = false, Name = "lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long lastUpdatedTime
    {
      get
      {
        return this._lastUpdatedTime;
      }
      set
      {
        this._lastUpdatedTime = value;
      }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
