/*
 * Per-day boss-mode state for a player: the dayStamp, challenges used against the total,
 * punishment count and end time, a validateCode string, teamId, freeDoubleGetTimes and
 * lastUpdatedTime. Ints and longs start at 0 and the string at empty, so a fresh or partly filled
 * record reads as zero or empty rather than null. Every property is a tagged member, with teamId at
 * tag 6 and lastUpdatedTime at tag 99.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "ImBigBossDailyInfo")]
  public class ImBigBossDailyInfo : IExtensible
  {
    private int _dayStamp;
    /// <summary>
    /// useChallengeNum and totalChallengeNum are independent ints, and nothing here keeps the first
    /// at or below the second. Any remaining count such as total minus used can go negative if the
    /// server sends it that way.
    /// </summary>
    private int _useChallengeNum;
    private int _totalChallengeNum;
    private int _punishNum;
    /// <summary>
    /// A long, unlike punishNum beside it, and 0 until set. Compare it with other long times such
    /// as lastUpdatedTime, not with the int dayStamp.
    /// </summary>
    private long _punishEndTime;
    /// <summary>
    /// Starts as empty, not null, which matches DefaultValue(""). Reading it never throws on a
    /// fresh record.
    /// </summary>
    private string _validateCode = string.Empty;
    private int _teamId;
    private int _freeDoubleGetTimes;
    private long _lastUpdatedTime;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name = "dayStamp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int dayStamp
    {
      get
      {
        return this._dayStamp;
      }
      set
      {
        this._dayStamp = value;
      }
    }

    [ProtoMember(2, IsRequired = false, Name = "useChallengeNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int useChallengeNum
    {
      get
      {
        return this._useChallengeNum;
      }
      set
      {
        this._useChallengeNum = value;
      }
    }

    [ProtoMember(3, IsRequired = false, Name = "totalChallengeNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int totalChallengeNum
    {
      get
      {
        return this._totalChallengeNum;
      }
      set
      {
        this._totalChallengeNum = value;
      }
    }

    [ProtoMember(4, IsRequired = false, Name = "punishNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int punishNum
    {
      get
      {
        return this._punishNum;
      }
      set
      {
        this._punishNum = value;
      }
    }

    [ProtoMember(5, IsRequired = false, Name = "punishEndTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long punishEndTime
    {
      get
      {
        return this._punishEndTime;
      }
      set
      {
        this._punishEndTime = value;
      }
    }

    /// <summary>
    /// Tag 6 as a varint. A teamId of 0 is the default and is not written, so 0 and absent read
    /// back the same.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name = "teamId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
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

    [ProtoMember(7, IsRequired = false, Name = "validateCode", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string validateCode
    {
      get
      {
        return this._validateCode;
      }
      set
      {
        this._validateCode = value;
      }
    }

    [ProtoMember(8, IsRequired = false, Name = "freeDoubleGetTimes", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int freeDoubleGetTimes
    {
      get
      {
        return this._freeDoubleGetTimes;
      }
      set
      {
        this._freeDoubleGetTimes = value;
      }
    }

    /// <summary>
    /// Tag 99 leaves a wide gap below it. protobuf-net encodes a tag this size in two bytes instead
    /// of one.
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
