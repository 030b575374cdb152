/*
 * Declares protobuf-net message contracts for rankings. A request by player id and zone gets a
 * response holding one PlayerRankInfo. Other pairs cover a request for a ranking list by an
 * integer type, and a request to worship a player on a ranking, whose response carries counts, a
 * reward and a DroppedPack. RoleRankInfo, UnionRankInfo and ArenaRankInfo are the row types. As in
 * the PVE contracts, every response echoes the request it answers at field 199. ArenaRankInfo
 * nests a RoleRankInfo, and PlayerRankInfo and ArenaRankInfo hold lists of MechaInfo messages from
 * the herogrow namespace.
 */
using System;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.ranking
{  
  /// <summary>
  /// Numbers start at 2, with no field 1. Both ids default to zero and zero is never written, so a
  /// request sent without setting either arrives with no fields and decodes with playerId and
  /// playerZoneId both zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RankingGatherPlayerRankInfoProtoBufRequest")]
  public class RankingGatherPlayerRankInfoProtoBufRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through a parameterless constructor before filling them; the
    /// field initializers, not this body, set the defaults.
    /// </summary>
    public RankingGatherPlayerRankInfoProtoBufRequest() {}
    
    private int _playerId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _playerZoneId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"playerZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerZoneId
    {
      get { return _playerZoneId; }
      set { _playerZoneId = value; }
    }
    /// <summary>
    /// A holder for undeclared fields that is created only on demand, as in the other contracts; an
    /// instance that decoded no unknown fields keeps it null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Answers the gather request. playerRankInfo and orgReqObj are both null until set or decoded,
  /// and each is written as a nested length-delimited message only when non-null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RankingGatherPlayerRankInfoProtoBufResponse")]
  public class RankingGatherPlayerRankInfoProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public RankingGatherPlayerRankInfoProtoBufResponse() {}
    
    private PlayerRankInfo _playerRankInfo = null;
    /// <summary>
    /// The profile sits at number 1 and the echoed request at 199; they decode independently, so
    /// either can be null while the other is set.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"playerRankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerRankInfo playerRankInfo
    {
      get { return _playerRankInfo; }
      set { _playerRankInfo = value; }
    }
    private RankingGatherPlayerRankInfoProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RankingGatherPlayerRankInfoProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// type is sent as a varint under number 2. A zero type is not written and so decodes as zero,
  /// the same as leaving it unset.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RankingGetRankListByTypeProtoBufRequest")]
  public class RankingGetRankListByTypeProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public RankingGetRankListByTypeProtoBufRequest() {}
    
    private int _type = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds only the echoed request at 199, so a decoded response shows which type was asked for
  /// through orgReqObj.type, when the sender filled it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RankingGetRankListByTypeProtoBufResponse")]
  public class RankingGetRankListByTypeProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public RankingGetRankListByTypeProtoBufResponse() {}
    
    private RankingGetRankListByTypeProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RankingGetRankListByTypeProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One row of a player ranking; ArenaRankInfo nests it as role. Declaration order differs from
  /// numbering: player_fight is 4 but comes before player_lv at 3, and player_worship at 7 comes
  /// before icon at 5 and name at 6. protobuf-net writes members by ascending number, so moving a
  /// declaration changes nothing on the wire, while changing a number breaks compatibility.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RoleRankInfo")]
  public class RoleRankInfo : global::ProtoBuf.IExtensible
  {
    public RoleRankInfo() {}

    private int _rank = default(int);
    /// <summary>
    /// rank is numbered 1 and written first. A zero rank is omitted, so a row ranked zero and a row
    /// without a rank decode alike.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _player_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    /// <summary>
    /// A long, so values past int.MaxValue (2,147,483,647) fit. As a varint its size grows with the
    /// value: 100 takes one byte and 300 takes two, since each byte carries seven bits.
    /// </summary>
    private long _player_fight = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"player_fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long player_fight
    {
      get { return _player_fight; }
      set { _player_fight = value; }
    }
    private int _player_lv = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"player_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int player_lv
    {
      get { return _player_lv; }
      set { _player_lv = value; }
    }
    private int _player_worship = default(int);
    /// <summary>
    /// A plain TwosComplement int like the others, so a negative value would cost ten bytes on the
    /// wire while small non-negative values take one or two.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"player_worship", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int player_worship
    {
      get { return _player_worship; }
      set { _player_worship = value; }
    }
    /// <summary>
    /// Starts at string.Empty to match DefaultValue(""), so an unset icon is not written and a
    /// decoded row without it reads as empty, not null. A non-empty string is sent as a length
    /// prefix followed by its UTF-8 bytes.
    /// </summary>
    private string _player_icon = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"player_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string player_icon
    {
      get { return _player_icon; }
      set { _player_icon = value; }
    }
    private string _player_name = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string player_name
    {
      get { return _player_name; }
      set { _player_name = value; }
    }
    private int _mecha_id = default(int);
    /// <summary>
    /// A single mecha id per row, whereas ArenaRankInfo carries full MechaInfo entries alongside
    /// its role.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"mecha_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mecha_id
    {
      get { return _mecha_id; }
      set { _mecha_id = value; }
    }
    private double _score = default(double);
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _reformLevel = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"reformLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reformLevel
    {
      get { return _reformLevel; }
      set { _reformLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One row of a union ranking. It holds the union's rank, id, level, member value, icon and name,
  /// then its leader's id, name, worship value, mecha id and level, and a reform level. Leader data
  /// sits in flat fields numbered 7 to 11 instead of a nested RoleRankInfo.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UnionRankInfo")]
  public class UnionRankInfo : global::ProtoBuf.IExtensible
  {
    public UnionRankInfo() {}
    
    private int _rank = default(int);
    /// <summary>
    /// Both row types number rank as 1, but their remaining numbers differ, so a union row cannot
    /// be read meaningfully as a RoleRankInfo.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    
    private int _union_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"union_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int union_id
    {
      get { return _union_id; }
      set { _union_id = value; }
    }
    private int _union_lv = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"union_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int union_lv
    {
      get { return _union_lv; }
      set { _union_lv = value; }
    }
    private int _union_member = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"union_member", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int union_member
    {
      get { return _union_member; }
      set { _union_member = value; }
    }
    private string _union_icon = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"union_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string union_icon
    {
      get { return _union_icon; }
      set { _union_icon = value; }
    }
    private string _union_name = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"union_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string union_name
    {
      get { return _union_name; }
      set { _union_name = value; }
    }
    private int _union_leader_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"union_leader_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int union_leader_id
    {
      get { return _union_leader_id; }
      set { _union_leader_id = value; }
    }
    private string _union_leader_name = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"union_leader_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string union_leader_name
    {
      get { return _union_leader_name; }
      set { _union_leader_name = value; }
    }
    private int _union_leader_worship = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"union_leader_worship", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int union_leader_worship
    {
      get { return _union_leader_worship; }
      set { _union_leader_worship = value; }
    }
    private int _union_leader_mecha_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"union_leader_mecha_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int union_leader_mecha_id
    {
      get { return _union_leader_mecha_id; }
      set { _union_leader_mecha_id = value; }
    }
    private int _leaderLevel = default(int);
    /// <summary>
    /// Named in camelCase unlike its neighbours. Only the number 11 reaches the wire and the Name
    /// value is not written, so renaming the property is wire-compatible but renumbering it is not.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"leaderLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leaderLevel
    {
      get { return _leaderLevel; }
      set { _leaderLevel = value; }
    }
    private int _reformLevel = default(int);
    /// <summary>
    /// Numbered 12 here but 10 in RoleRankInfo, so values shared between the two types must be
    /// copied through the properties, never by reusing encoded bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"reformLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reformLevel
    {
      get { return _reformLevel; }
      set { _reformLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Full ranking profile for one player, returned by the gather response. It holds identity and
  /// display fields, the player's union name and union rank, and four further rank fields (fight,
  /// level, arena, worship). It also has a rank level and three mecha lineups. Every scalar left at
  /// zero or empty is skipped on write, so a reader sees zero both for a value sent as zero and for
  /// one never sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PlayerRankInfo")]
  public class PlayerRankInfo : global::ProtoBuf.IExtensible
  {
    public PlayerRankInfo() {}
    
    private int _playerId = default(int);
    /// <summary>
    /// Numbered differently from RoleRankInfo: playerId is 1 here but player_id is 2 there, and
    /// player_fight is 3 here but 4 there, so each type must be decoded with its own contract.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _playerLv = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"playerLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerLv
    {
      get { return _playerLv; }
      set { _playerLv = value; }
    }
    private long _player_fight = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"player_fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long player_fight
    {
      get { return _player_fight; }
      set { _player_fight = value; }
    }
    private string _player_icon = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"player_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string player_icon
    {
      get { return _player_icon; }
      set { _player_icon = value; }
    }
    private string _player_name = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string player_name
    {
      get { return _player_name; }
      set { _player_name = value; }
    }
    private string _union_name = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"union_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string union_name
    {
      get { return _union_name; }
      set { _union_name = value; }
    }
    private int _union_rank = default(int);
    /// <summary>
    /// union_rank through worship_rank (numbers 7 to 11) are independent ints; nothing in this
    /// class keeps them consistent with each other or with rankLevel.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"union_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int union_rank
    {
      get { return _union_rank; }
      set { _union_rank = value; }
    }
    private int _fight_rank = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"fight_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fight_rank
    {
      get { return _fight_rank; }
      set { _fight_rank = value; }
    }
    private int _level_rank = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"level_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level_rank
    {
      get { return _level_rank; }
      set { _level_rank = value; }
    }
    private int _arena_rank = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"arena_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int arena_rank
    {
      get { return _arena_rank; }
      set { _arena_rank = value; }
    }
    private int _worship_rank = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"worship_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int worship_rank
    {
      get { return _worship_rank; }
      set { _worship_rank = value; }
    }
    /// <summary>
    /// Three lineups under numbers 13, 14 and 15, each a repeated nested MechaInfo. Each list is
    /// get-only and created empty, so it is never null. Each element is written as its own
    /// length-delimited entry, and decoding into an instance that already holds items appends to
    /// them rather than replacing them.
    /// </summary>
    private readonly List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _mechaArray4Pve = new List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(13, Name=@"mechaArray4Pve", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechaArray4Pve
    {
      get { return _mechaArray4Pve; }
    }
  
    private readonly List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _mechaArray4Arena = new List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(14, Name=@"mechaArray4Arena", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechaArray4Arena
    {
      get { return _mechaArray4Arena; }
    }
  
    private readonly List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _mechaArray4Strongest = new List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(15, Name=@"mechaArray4Strongest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechaArray4Strongest
    {
      get { return _mechaArray4Strongest; }
    }
  
    private int _rankLevel = default(int);
    /// <summary>
    /// Declared after the lists but numbered 12, so protobuf-net writes it before numbers 13 to 15;
    /// the number, not the position, must be kept when moving it.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"rankLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rankLevel
    {
      get { return _rankLevel; }
      set { _rankLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs one RoleRankInfo row with that player's mechas. role stays null unless field 1 was
  /// present, while mechas is always a list, empty when no entries arrived.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ArenaRankInfo")]
  public class ArenaRankInfo : global::ProtoBuf.IExtensible
  {
    public ArenaRankInfo() {}
    
    private RoleRankInfo _role = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoleRankInfo role
    {
      get { return _role; }
      set { _role = value; }
    }
    private readonly List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _mechas = new List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
    /// <summary>
    /// Each entry is a full nested MechaInfo. As with the PlayerRankInfo lineups, the list is never
    /// null and merging appends to it.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"mechas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechas
    {
      get { return _mechas; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Names the player to worship by id at number 2 and the ranking by rankType at 3. With no field
  /// 1 and both zero values omitted, the message is empty when neither is set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RankingWorshipPlayerOnRankProtoBufRequest")]
  public class RankingWorshipPlayerOnRankProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public RankingWorshipPlayerOnRankProtoBufRequest() {}
    
    private int _worshipPlayerId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"worshipPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int worshipPlayerId
    {
      get { return _worshipPlayerId; }
      set { _worshipPlayerId = value; }
    }
    private int _rankType = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rankType
    {
      get { return _rankType; }
      set { _rankType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
 
  /// <summary>
  /// Reply to one worship: worshipCount at 1, then remainCount, rewardType and rewardAmount at 4 to
  /// 6, with 2 and 3 unused. A DroppedPack follows at 7 and the echoed request at 199.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RankingWorshipPlayerOnRankProtoBufResponse")]
  public class RankingWorshipPlayerOnRankProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public RankingWorshipPlayerOnRankProtoBufResponse() {}
    
    private int _worshipCount = default(int);
    /// <summary>
    /// Zero is omitted like every int default here, so a reply with worshipCount zero carries no
    /// field 1 at all.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"worshipCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int worshipCount
    {
      get { return _worshipCount; }
      set { _worshipCount = value; }
    }
    private int _remainCount = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"remainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int remainCount
    {
      get { return _remainCount; }
      set { _remainCount = value; }
    }
    private int _rewardType = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardType
    {
      get { return _rewardType; }
      set { _rewardType = value; }
    }
    private int _rewardAmount = default(int);
    /// <summary>
    /// An int, so amounts above 2,147,483,647 cannot be carried, unlike the long player_fight
    /// values in the rank rows.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"rewardAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardAmount
    {
      get { return _rewardAmount; }
      set { _rewardAmount = value; }
    }
    private net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _droppedPack = null;
    /// <summary>
    /// Null when the reply carried no pack; when present it is decoded as a nested DroppedPack
    /// message from the backpack namespace.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"droppedPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack droppedPack
    {
      get { return _droppedPack; }
      set { _droppedPack = value; }
    }
    private RankingWorshipPlayerOnRankProtoBufRequest _orgReqObj = null;
    /// <summary>
    /// Echo of the worship request. When the sender filled it, reading orgReqObj.worshipPlayerId
    /// lets a caller tie this reply to the player it targeted.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RankingWorshipPlayerOnRankProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
