/*
 * Boss-mode player record: playerId and zoneId, daily fight counters, punishment time and count,
 * medal count and the mecha ids of the attack lineup. Counters and times start at 0 and the string
 * at empty, matching each DefaultValue, so absent values show as zero or empty rather than null.
 * The lineup list is made once and filled in place whenever a message is read into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [ProtoContract(Name = "UserInfo4ImBigBoss")]
  [Serializable]
  public class UserInfo4ImBigBoss : IExtensible
  {
    /// <summary>
    /// Sent under tag 1 as a varint. A playerId of 0 equals the default and is skipped, so it
    /// cannot be told apart from an absent id.
    /// </summary>
    private int _playerId;
    /// <summary>
    /// Starts as empty rather than null. It is a string, not a number, so any comparison with
    /// dayStamp or the long times needs a parse.
    /// </summary>
    private string _pkCountTimeStamp = string.Empty;
    private int _pkCountatToday;
    /// <summary>
    /// Readonly and never null. Merging a message into an existing instance appends ids to what the
    /// list already holds, so a reused object keeps its old ids unless the list is cleared first.
    /// </summary>
    private readonly List<int> _mechaIds4AttackBattleArray = new List<int>();
    private int _canPkCountAtToday;
    private long _lastUpdatedTime;
    private int _pkMedalCount;
    private long _lastPunishedTime;
    private int _punishedCountAtToday;
    private int _dayStamp;
    private int _zoneId;
    private IExtension extensionObject;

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

    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name = "pkCountTimeStamp", DataFormat = DataFormat.Default)]
    public string pkCountTimeStamp
    {
      get
      {
        return this._pkCountTimeStamp;
      }
      set
      {
        this._pkCountTimeStamp = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(3, IsRequired = false, Name = "pkCountatToday", DataFormat = DataFormat.TwosComplement)]
    public int pkCountatToday
    {
      get
      {
        return this._pkCountatToday;
      }
      set
      {
        this._pkCountatToday = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(4, IsRequired = false, Name = "canPkCountAtToday", DataFormat = DataFormat.TwosComplement)]
    public int canPkCountAtToday
    {
      get
      {
        return this._canPkCountAtToday;
      }
      set
      {
        this._canPkCountAtToday = value;
      }
    }

    /// <summary>
    /// Written under tag 9 as varints, with its own tag for each element because IsPacked is not
    /// set. Order is kept, and duplicates are allowed.
    /// </summary>
    [ProtoMember(9, Name = "mechaIds4AttackBattleArray", DataFormat = DataFormat.TwosComplement)]
    public List<int> mechaIds4AttackBattleArray
    {
      get
      {
        return this._mechaIds4AttackBattleArray;
      }
    }

    /// <summary>
    /// Tag 8 is lower than tag 9 although it is declared after it. protobuf-net orders output by
    /// tag number, so declaration order does not matter for the wire.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name = "lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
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

    [DefaultValue(0)]
    [ProtoMember(10, IsRequired = false, Name = "pkMedalCount", DataFormat = DataFormat.TwosComplement)]
    public int pkMedalCount
    {
      get
      {
        return this._pkMedalCount;
      }
      set
      {
        this._pkMedalCount = value;
      }
    }

    /// <summary>
    /// Held as a long next to the int counters. A value of 0 matches the default.
    /// </summary>
    [DefaultValue(0L)]
    [ProtoMember(11, IsRequired = false, Name = "lastPunishedTime", DataFormat = DataFormat.TwosComplement)]
    public long lastPunishedTime
    {
      get
      {
        return this._lastPunishedTime;
      }
      set
      {
        this._lastPunishedTime = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(12, IsRequired = false, Name = "punishedCountAtToday", DataFormat = DataFormat.TwosComplement)]
    public int punishedCountAtToday
    {
      get
      {
        return this._punishedCountAtToday;
      }
      set
      {
        this._punishedCountAtToday = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(13, IsRequired = false, Name = "dayStamp", DataFormat = DataFormat.TwosComplement)]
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

    /// <summary>
    /// Tag 15 as a varint. Like playerId, a zone of 0 is not written.
    /// </summary>
    [DefaultValue(0)]
    [ProtoMember(15, IsRequired = false, Name = "zoneId", DataFormat = DataFormat.TwosComplement)]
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

    /// <summary>
    /// Tags this class does not know, such as ones added on the server side, are kept in
    /// extensionObject and written back out. The store is created lazily.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
