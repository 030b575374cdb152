/*
 * Opponent record for a boss match: playerId, nickName, pkMedalCount, a luckNo, the MechaInfo list
 * of mechas, bossId, zoneId, cardIx, dayStamp, isRobot, two rank point ints and lastUpdatedTime.
 * playerId (1), nickName (3), mechas (12) and lastUpdatedTime (99) carry tags. Every scalar starts
 * at 0 or empty, and the mechas list is made once so it is never null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "MatchUser4ImBigBoss")]
  public class MatchUser4ImBigBoss : IExtensible
  {
    /// <summary>
    /// Tag 1 as a varint. A playerId of 0 is not written.
    /// </summary>
    private int _playerId;
    private string _nickName = string.Empty;
    private int _pkMedalCount;
    /// <summary>
    /// Each MechaInfo goes under tag 12 as its own length-prefixed message. Reading appends to this
    /// list, so a reused instance gathers mechas across reads unless it is cleared.
    /// </summary>
    private readonly List<MechaInfo> _mechas = new List<MechaInfo>();
    private int _luckNo;
    private int _bossId;
    private int _zoneId;
    /// <summary>
    /// Holds the same kind of index as cardIx in ImBigBossDrawCardProtoBufRequest. It starts at 0.
    /// </summary>
    private int _cardIx;
    private int _dayStamp;
    private int _isRobot;
    private int _bossRankPoint;
    /// <summary>
    /// bossRankPoint and rankPoint are separate ints with no link kept between them. rankPoint here
    /// is an int, while ImBigBossMyInfo holds it as a long.
    /// </summary>
    private int _rankPoint;
    private long _lastUpdatedTime;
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

    /// <summary>
    /// Tag 3 as a length-prefixed UTF-8 string. An empty nickName equals the DefaultValue and is
    /// not written, so a reader gets empty, never null, when it is missing.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name = "nickName", DataFormat = DataFormat.Default)]
    public string nickName
    {
      get
      {
        return this._nickName;
      }
      set
      {
        this._nickName = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(4, IsRequired = false, Name = "pkMedalCount", DataFormat = DataFormat.TwosComplement)]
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

    [DefaultValue(0)]
    [ProtoMember(5, IsRequired = false, Name = "luckNo", DataFormat = DataFormat.TwosComplement)]
    public int luckNo
    {
      get
      {
        return this._luckNo;
      }
      set
      {
        this._luckNo = value;
      }
    }

    [ProtoMember(12, Name = "mechas", DataFormat = DataFormat.Default)]
    public List<MechaInfo> mechas
    {
      get
      {
        return this._mechas;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(13, IsRequired = false, Name = "bossId", DataFormat = DataFormat.TwosComplement)]
    public int bossId
    {
      get
      {
        return this._bossId;
      }
      set
      {
        this._bossId = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(14, IsRequired = false, Name = "zoneId", DataFormat = DataFormat.TwosComplement)]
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
    [ProtoMember(15, IsRequired = false, Name = "cardIx", DataFormat = DataFormat.TwosComplement)]
    public int cardIx
    {
      get
      {
        return this._cardIx;
      }
      set
      {
        this._cardIx = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(16, IsRequired = false, Name = "dayStamp", DataFormat = DataFormat.TwosComplement)]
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
    /// An int rather than a bool that starts at 0. Callers should treat any nonzero value the same
    /// way, because nothing here limits it to 0 or 1.
    /// </summary>
    [DefaultValue(0)]
    [ProtoMember(17, IsRequired = false, Name = "isRobot", DataFormat = DataFormat.TwosComplement)]
    public int isRobot
    {
      get
      {
        return this._isRobot;
      }
      set
      {
        this._isRobot = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(18, IsRequired = false, Name = "bossRankPoint", DataFormat = DataFormat.TwosComplement)]
    public int bossRankPoint
    {
      get
      {
        return this._bossRankPoint;
      }
      set
      {
        this._bossRankPoint = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(19, IsRequired = false, Name = "rankPoint", DataFormat = DataFormat.TwosComplement)]
    public int rankPoint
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

    /// <summary>
    /// Tag 99 as a varint, skipped when 0. The same tag and name appear in ImBigBossMyInfo and
    /// ImBigBossDailyInfo.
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

    /// <summary>
    /// Unknown tags are kept in extensionObject, which is created only when createIfMissing is
    /// true. They are written back out on the next serialize.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
