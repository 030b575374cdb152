/*
 * Declares a block of optional protobuf-net members on the partial DbbeansConfig4Proto message,
 * each holding one embedded ...4ProtoArray object. Every property passes straight through to its
 * own backing field, with no validation, copying or lazy creation. protobuf-net finds each member
 * by its ProtoMember tag, so the tag numbers define the wire contract shared by writer and reader;
 * declaration order and property names do not. A null property is left out when serializing. If a
 * field is absent from the input, protobuf-net does not assign the property. All members share one
 * message, so tags must stay unique across the whole partial class.
 */
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  public partial class DbbeansConfig4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 370 is this member's field number on the wire. With DataFormat.Default the embedded
    /// object is written length-delimited (wire type 2), so its key is the varint (370 &lt;&lt; 3)
    /// | 2 = 2962. That needs two bytes because it is above 127 and below 16384. Changing 370 would
    /// send data that was already encoded to a different or unknown field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(370, IsRequired = false, Name = @"tblskillEffect4BulletinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblskillEffect4Bulletinfo4ProtoArray tblskillEffect4BulletinfoArray
    {
      // Returns whatever the backing field holds, null included. Nothing is created on first read,
      // so callers must check for null before using the table object.
      get { return _tblskillEffect4BulletinfoArray; }
      // Stores the value without any check. Assigning null drops tag 370 from the next serialized
      // output. A non-null instance with no content is still written as its two key bytes plus a
      // one-byte zero length, three bytes in all, and it decodes back as a non-null object.
      set { _tblskillEffect4BulletinfoArray = value; }
    }
    /// <summary>
    /// Tag 317 is declared after 370 and before 318. protobuf-net matches members by tag alone, so
    /// moving this property in the source changes nothing on the wire, but renumbering it would
    /// break exchange with data written under 317.
    /// </summary>
    [global::ProtoBuf.ProtoMember(317, IsRequired = false, Name = @"tblskillSkillfcArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblskillSkillfc4ProtoArray tblskillSkillfcArray
    {
      get { return _tblskillSkillfcArray; }
      // Like every setter in this block, this replaces the stored value outright rather than
      // merging the new object into the old one.
      set { _tblskillSkillfcArray = value; }
    }
    /// <summary>
    /// The Name string repeats the property name. It labels the member in protobuf-net schema and
    /// name-based output, but it never appears in the binary encoding, which carries only tag 318
    /// and the wire type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(318, IsRequired = false, Name = @"tblskillSkillinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblskillSkillinfo4ProtoArray tblskillSkillinfoArray
    {
      get { return _tblskillSkillinfoArray; }
      set { _tblskillSkillinfoArray = value; }
    }
    /// <summary>
    /// With IsRequired = false, a message without tag 329 still decodes without error. The property
    /// is simply not assigned, so code that reads it after deserialization must handle that case.
    /// </summary>
    [global::ProtoBuf.ProtoMember(329, IsRequired = false, Name = @"tblskillTargetcondArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblskillTargetcond4ProtoArray tblskillTargetcondArray
    {
      get { return _tblskillTargetcondArray; }
      set { _tblskillTargetcondArray = value; }
    }
    /// <summary>
    /// DefaultValue(null) gives protobuf-net the value it may treat as default and skip. Here that
    /// value is null, so only a non-null object produces any bytes under tag 324.
    /// </summary>
    [global::ProtoBuf.ProtoMember(324, IsRequired = false, Name = @"tblskillTargetselectArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblskillTargetselect4ProtoArray tblskillTargetselectArray
    {
      get { return _tblskillTargetselectArray; }
      set { _tblskillTargetselectArray = value; }
    }
    /// <summary>
    /// Suppose the object under tag 322 serializes to 200 bytes. The field then costs 2 key bytes,
    /// a 2-byte varint length (200 is above 127) and the 200 payload bytes, 204 bytes in total. At
    /// 100 bytes it would be 2 + 1 + 100 = 103.
    /// </summary>
    [global::ProtoBuf.ProtoMember(322, IsRequired = false, Name = @"tblskillTriggerArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblskillTrigger4ProtoArray tblskillTriggerArray
    {
      get { return _tblskillTriggerArray; }
      set { _tblskillTriggerArray = value; }
    }
    /// <summary>
    /// Under protobuf encoding rules, if tag 321 occurs more than once in one input, the embedded
    /// messages are merged; the last one does not simply win. Concatenated payloads therefore
    /// combine their contents under this member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(321, IsRequired = false, Name = @"tblskillbuffBuffArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblskillbuffBuff4ProtoArray tblskillbuffBuffArray
    {
      get { return _tblskillbuffBuffArray; }
      set { _tblskillbuffBuffArray = value; }
    }
    /// <summary>
    /// Tags 321, 322, 323 and 324 are all taken within this block, though they are declared out of
    /// numeric order. A new member must use a number that is unused across the whole class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(323, IsRequired = false, Name = @"tblskillbuffTypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblskillbuffType4ProtoArray tblskillbuffTypeArray
    {
      get { return _tblskillbuffTypeArray; }
      set { _tblskillbuffTypeArray = value; }
    }
    /// <summary>
    /// Each property is an independent optional field, so a payload may carry any subset of them.
    /// Decoding an input that holds only tag 349 leaves every other table property in this file
    /// unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(349, IsRequired = false, Name = @"tblstatusActionstatusmapArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblstatusActionstatusmap4ProtoArray tblstatusActionstatusmapArray
    {
      get { return _tblstatusActionstatusmapArray; }
      set { _tblstatusActionstatusmapArray = value; }
    }
    /// <summary>
    /// Worked key for tag 327: 327 * 8 + 2 = 2618. As a varint that is low seven bits 58 with the
    /// continuation bit set (0xBA), then 2618 &gt;&gt; 7 = 20 (0x14), giving the bytes 0xBA 0x14
    /// before the length prefix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(327, IsRequired = false, Name = @"tblstatusStatusconditionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblstatusStatuscondition4ProtoArray tblstatusStatusconditionArray
    {
      get { return _tblstatusStatusconditionArray; }
      set { _tblstatusStatusconditionArray = value; }
    }
    /// <summary>
    /// For an embedded object, DataFormat.Default means a length-prefixed payload. DataFormat.Group
    /// would write start and end markers instead and change the bytes, so writer and reader must
    /// agree on the format for tag 328.
    /// </summary>
    [global::ProtoBuf.ProtoMember(328, IsRequired = false, Name = @"tblstatusStatusinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblstatusStatusinfo4ProtoArray tblstatusStatusinfoArray
    {
      get { return _tblstatusStatusinfoArray; }
      set { _tblstatusStatusinfoArray = value; }
    }
    /// <summary>
    /// Bytes found under tag 271 are always decoded as TchatChatemotion4ProtoArray, so the pairing
    /// of tag and type must be identical on both ends of the exchange.
    /// </summary>
    [global::ProtoBuf.ProtoMember(271, IsRequired = false, Name = @"tchatChatemotionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TchatChatemotion4ProtoArray tchatChatemotionArray
    {
      get { return _tchatChatemotionArray; }
      set { _tchatChatemotionArray = value; }
    }
    /// <summary>
    /// Tag 401 is far from 271, the tag of the neighbouring chat property. Tag numbers need not be
    /// contiguous, and gaps add no size, because the key stays two bytes for any tag up to 2047
    /// ((2047 &lt;&lt; 3) | 7 = 16383).
    /// </summary>
    [global::ProtoBuf.ProtoMember(401, IsRequired = false, Name = @"tchatChatsmallemotionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TchatChatsmallemotion4ProtoArray tchatChatsmallemotionArray
    {
      get { return _tchatChatsmallemotionArray; }
      set { _tchatChatsmallemotionArray = value; }
    }
    [global::ProtoBuf.ProtoMember(165, IsRequired = false, Name = @"tcommActiverewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommActivereward4ProtoArray tcommActiverewardArray
    {
      get { return _tcommActiverewardArray; }
      set { _tcommActiverewardArray = value; }
    }
    /// <summary>
    /// Tag 463 sits between 462 and 464, which are used by the cross-server war members further
    /// down, so every number from 455 to 464 is taken in this file.
    /// </summary>
    [global::ProtoBuf.ProtoMember(463, IsRequired = false, Name = @"tcommAttrmappingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommAttrmapping4ProtoArray tcommAttrmappingArray
    {
      get { return _tcommAttrmappingArray; }
      set { _tcommAttrmappingArray = value; }
    }
    /// <summary>
    /// Tag 22 is the smallest number in this file. Tags 1 to 15 would fit their key in one byte,
    /// but 22 gives (22 &lt;&lt; 3) | 2 = 178, which is above 127 and so takes two bytes like every
    /// other member here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"tcommChannelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommChannel4ProtoArray tcommChannelArray
    {
      get { return _tcommChannelArray; }
      set { _tcommChannelArray = value; }
    }
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"tcommClientchangelogArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommClientchangelog4ProtoArray tcommClientchangelogArray
    {
      get { return _tcommClientchangelogArray; }
      set { _tcommClientchangelogArray = value; }
    }
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"tcommCommconfArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommCommconf4ProtoArray tcommCommconfArray
    {
      get { return _tcommCommconfArray; }
      set { _tcommCommconfArray = value; }
    }
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"tcommCounterArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommCounter4ProtoArray tcommCounterArray
    {
      get { return _tcommCounterArray; }
      set { _tcommCounterArray = value; }
    }
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"tcommErrcodeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommErrcode4ProtoArray tcommErrcodeArray
    {
      get { return _tcommErrcodeArray; }
      set { _tcommErrcodeArray = value; }
    }
    [global::ProtoBuf.ProtoMember(274, IsRequired = false, Name = @"tcommGmcommandwhitelistArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommGmcommandwhitelist4ProtoArray tcommGmcommandwhitelistArray
    {
      // protobuf-net reads these members through the getter when writing and assigns through the
      // setter when reading. Any logic added to either accessor would therefore run during
      // serialization and deserialization too.
      get { return _tcommGmcommandwhitelistArray; }
      set { _tcommGmcommandwhitelistArray = value; }
    }
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"tcommLogicsceneinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommLogicsceneinfo4ProtoArray tcommLogicsceneinfoArray
    {
      get { return _tcommLogicsceneinfoArray; }
      set { _tcommLogicsceneinfoArray = value; }
    }
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"tcommMechaattributeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommMechaattribute4ProtoArray tcommMechaattributeArray
    {
      get { return _tcommMechaattributeArray; }
      set { _tcommMechaattributeArray = value; }
    }
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"tcommModuleinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommModuleinfo4ProtoArray tcommModuleinfoArray
    {
      get { return _tcommModuleinfoArray; }
      set { _tcommModuleinfoArray = value; }
    }
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"tcommMoneyenumerationArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommMoneyenumeration4ProtoArray tcommMoneyenumerationArray
    {
      get { return _tcommMoneyenumerationArray; }
      set { _tcommMoneyenumerationArray = value; }
    }
    [global::ProtoBuf.ProtoMember(164, IsRequired = false, Name = @"tcommPlayeractivityArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommPlayeractivity4ProtoArray tcommPlayeractivityArray
    {
      get { return _tcommPlayeractivityArray; }
      set { _tcommPlayeractivityArray = value; }
    }
    [global::ProtoBuf.ProtoMember(262, IsRequired = false, Name = @"tcommSchedulejobconfigArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommSchedulejobconfig4ProtoArray tcommSchedulejobconfigArray
    {
      get { return _tcommSchedulejobconfigArray; }
      set { _tcommSchedulejobconfigArray = value; }
    }
    /// <summary>
    /// Declarations follow ordinal ordering of the property names. That is why
    /// tcommanderCommanderlevelArray, with tag 162, comes after tcommSchedulejobconfigArray, with
    /// tag 262: uppercase 'S' sorts before lowercase 'a'. Source order and tag order are unrelated.
    /// </summary>
    [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name = @"tcommanderCommanderlevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcommanderCommanderlevel4ProtoArray tcommanderCommanderlevelArray
    {
      get { return _tcommanderCommanderlevelArray; }
      set { _tcommanderCommanderlevelArray = value; }
    }
    [global::ProtoBuf.ProtoMember(448, IsRequired = false, Name = @"tcompoundCompoundArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcompoundCompound4ProtoArray tcompoundCompoundArray
    {
      get { return _tcompoundCompoundArray; }
      set { _tcompoundCompoundArray = value; }
    }
    [global::ProtoBuf.ProtoMember(305, IsRequired = false, Name = @"tconstellationConstellationcritArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TconstellationConstellationcrit4ProtoArray tconstellationConstellationcritArray
    {
      get { return _tconstellationConstellationcritArray; }
      set { _tconstellationConstellationcritArray = value; }
    }
    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name = @"tconstellationConstellationlevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TconstellationConstellationlevel4ProtoArray tconstellationConstellationlevelArray
    {
      get { return _tconstellationConstellationlevelArray; }
      set { _tconstellationConstellationlevelArray = value; }
    }
    [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name = @"tconstellationConstellationslistArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TconstellationConstellationslist4ProtoArray tconstellationConstellationslistArray
    {
      get { return _tconstellationConstellationslistArray; }
      set { _tconstellationConstellationslistArray = value; }
    }
    /// <summary>
    /// Tags 455 to 462 cover the tcrossserverwar members, but the declarations run 455, 464, 462,
    /// 456, 457, 458, 461, 459, 460, because they follow name order and not number order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(455, IsRequired = false, Name = @"tcrossserverwarAttenuationruleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcrossserverwarAttenuationrule4ProtoArray tcrossserverwarAttenuationruleArray
    {
      get { return _tcrossserverwarAttenuationruleArray; }
      set { _tcrossserverwarAttenuationruleArray = value; }
    }
    /// <summary>
    /// Tag 464 is the highest in this file. Its key (464 &lt;&lt; 3) | 2 = 3714 still fits in two
    /// varint bytes. Any new tag must stay at or below 536870911 and outside the protobuf-reserved
    /// range 19000 to 19999.
    /// </summary>
    [global::ProtoBuf.ProtoMember(464, IsRequired = false, Name = @"tcrossserverwarBossattributeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcrossserverwarBossattribute4ProtoArray tcrossserverwarBossattributeArray
    {
      get { return _tcrossserverwarBossattributeArray; }
      set { _tcrossserverwarBossattributeArray = value; }
    }
    [global::ProtoBuf.ProtoMember(462, IsRequired = false, Name = @"tcrossserverwarCopyrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcrossserverwarCopyreward4ProtoArray tcrossserverwarCopyrewardArray
    {
      get { return _tcrossserverwarCopyrewardArray; }
      set { _tcrossserverwarCopyrewardArray = value; }
    }
    [global::ProtoBuf.ProtoMember(456, IsRequired = false, Name = @"tcrossserverwarCrossserverwarArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcrossserverwarCrossserverwar4ProtoArray tcrossserverwarCrossserverwarArray
    {
      get { return _tcrossserverwarCrossserverwarArray; }
      set { _tcrossserverwarCrossserverwarArray = value; }
    }
    [global::ProtoBuf.ProtoMember(457, IsRequired = false, Name = @"tcrossserverwarExprewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcrossserverwarExpreward4ProtoArray tcrossserverwarExprewardArray
    {
      get { return _tcrossserverwarExprewardArray; }
      set { _tcrossserverwarExprewardArray = value; }
    }
    [global::ProtoBuf.ProtoMember(458, IsRequired = false, Name = @"tcrossserverwarGroupearningsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcrossserverwarGroupearnings4ProtoArray tcrossserverwarGroupearningsArray
    {
      get { return _tcrossserverwarGroupearningsArray; }
      set { _tcrossserverwarGroupearningsArray = value; }
    }
    [global::ProtoBuf.ProtoMember(461, IsRequired = false, Name = @"tcrossserverwarRankrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcrossserverwarRankreward4ProtoArray tcrossserverwarRankrewardArray
    {
      get { return _tcrossserverwarRankrewardArray; }
      set { _tcrossserverwarRankrewardArray = value; }
    }
    [global::ProtoBuf.ProtoMember(459, IsRequired = false, Name = @"tcrossserverwarResourceoutputArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcrossserverwarResourceoutput4ProtoArray tcrossserverwarResourceoutputArray
    {
      get { return _tcrossserverwarResourceoutputArray; }
      set { _tcrossserverwarResourceoutputArray = value; }
    }
    [global::ProtoBuf.ProtoMember(460, IsRequired = false, Name = @"tcrossserverwarSpecialresourceArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TcrossserverwarSpecialresource4ProtoArray tcrossserverwarSpecialresourceArray
    {
      get { return _tcrossserverwarSpecialresourceArray; }
      set { _tcrossserverwarSpecialresourceArray = value; }
    }
    [global::ProtoBuf.ProtoMember(240, IsRequired = false, Name = @"tdatacheckSqlcheckerArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TdatacheckSqlchecker4ProtoArray tdatacheckSqlcheckerArray
    {
      get { return _tdatacheckSqlcheckerArray; }
      set { _tdatacheckSqlcheckerArray = value; }
    }
    /// <summary>
    /// Tags 166, 167 and 168 go to the three tdestroyrebel members. Together with 164 and 165 on
    /// the tcomm members above, every number from 164 to 168 is in use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(166, IsRequired = false, Name = @"tdestroyrebelRebelforcesArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TdestroyrebelRebelforces4ProtoArray tdestroyrebelRebelforcesArray
    {
      get { return _tdestroyrebelRebelforcesArray; }
      set { _tdestroyrebelRebelforcesArray = value; }
    }
    [global::ProtoBuf.ProtoMember(167, IsRequired = false, Name = @"tdestroyrebelRebelforcesactivityArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TdestroyrebelRebelforcesactivity4ProtoArray tdestroyrebelRebelforcesactivityArray
    {
      get { return _tdestroyrebelRebelforcesactivityArray; }
      set { _tdestroyrebelRebelforcesactivityArray = value; }
    }
    [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name = @"tdestroyrebelRebelforceslevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TdestroyrebelRebelforceslevel4ProtoArray tdestroyrebelRebelforceslevelArray
    {
      get { return _tdestroyrebelRebelforceslevelArray; }
      set { _tdestroyrebelRebelforceslevelArray = value; }
    }
    /// <summary>
    /// A large table grows the length prefix. For example, a 20000-byte payload under tag 194 needs
    /// a three-byte length varint because it exceeds 16383, so the field costs 2 + 3 + 20000 =
    /// 20005 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(194, IsRequired = false, Name = @"tdropDropArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TdropDrop4ProtoArray tdropDropArray
    {
      get { return _tdropDropArray; }
      set { _tdropDropArray = value; }
    }
    [global::ProtoBuf.ProtoMember(245, IsRequired = false, Name = @"tdungeonrecoveryDungeonrecoveryArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TdungeonrecoveryDungeonrecovery4ProtoArray tdungeonrecoveryDungeonrecoveryArray
    {
      get { return _tdungeonrecoveryDungeonrecoveryArray; }
      set { _tdungeonrecoveryDungeonrecoveryArray = value; }
    }
    /// <summary>
    /// The object under tag 438 is encoded by its own type's contract. This property only decides
    /// whether it is included, and under which tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(438, IsRequired = false, Name = @"teffectsimplificationEffectsimplificationArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeffectsimplificationEffectsimplification4ProtoArray teffectsimplificationEffectsimplificationArray
    {
      get { return _teffectsimplificationEffectsimplificationArray; }
      set { _teffectsimplificationEffectsimplificationArray = value; }
    }
    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name = @"tequipAfficxsuitArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TequipAfficxsuit4ProtoArray tequipAfficxsuitArray
    {
      get { return _tequipAfficxsuitArray; }
      set { _tequipAfficxsuitArray = value; }
    }
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name = @"tequipAffixbaptizeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TequipAffixbaptize4ProtoArray tequipAffixbaptizeArray
    {
      get { return _tequipAffixbaptizeArray; }
      set { _tequipAffixbaptizeArray = value; }
    }
    [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name = @"tequipBaptizeintervaoddsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TequipBaptizeintervaodds4ProtoArray tequipBaptizeintervaoddsArray
    {
      get { return _tequipBaptizeintervaoddsArray; }
      set { _tequipBaptizeintervaoddsArray = value; }
    }
    /// <summary>
    /// Worked key for tag 95: 95 * 8 + 2 = 762, written as 0xFA (low bits 122 with the continuation
    /// bit) followed by 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name = @"tequipBaptizetypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TequipBaptizetype4ProtoArray tequipBaptizetypeArray
    {
      get { return _tequipBaptizetypeArray; }
      set { _tequipBaptizetypeArray = value; }
    }
    [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name = @"tequipEquipqualityArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TequipEquipquality4ProtoArray tequipEquipqualityArray
    {
      get { return _tequipEquipqualityArray; }
      set { _tequipEquipqualityArray = value; }
    }
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name = @"tequipEquipstarArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TequipEquipstar4ProtoArray tequipEquipstarArray
    {
      get { return _tequipEquipstarArray; }
      set { _tequipEquipstarArray = value; }
    }
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"tequipEquipuplevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TequipEquipuplevel4ProtoArray tequipEquipuplevelArray
    {
      get { return _tequipEquipuplevelArray; }
      set { _tequipEquipuplevelArray = value; }
    }
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"tequipFailoddsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TequipFailodds4ProtoArray tequipFailoddsArray
    {
      get { return _tequipFailoddsArray; }
      set { _tequipFailoddsArray = value; }
    }
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name = @"tequipResonancelevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TequipResonancelevel4ProtoArray tequipResonancelevelArray
    {
      get { return _tequipResonancelevelArray; }
      set { _tequipResonancelevelArray = value; }
    }
    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name = @"tequipResonancestarlevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TequipResonancestarlevel4ProtoArray tequipResonancestarlevelArray
    {
      get { return _tequipResonancestarlevelArray; }
      set { _tequipResonancestarlevelArray = value; }
    }
    /// <summary>
    /// Tag 31 extends the consecutive run 22 to 30 held by the tcomm members above, so every number
    /// from 22 to 31 is taken in this file.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"tequipTequipArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TequipTequip4ProtoArray tequipTequipArray
    {
      get { return _tequipTequipArray; }
      set { _tequipTequipArray = value; }
    }
    [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name = @"texpeditionExpeditionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TexpeditionExpedition4ProtoArray texpeditionExpeditionArray
    {
      get { return _texpeditionExpeditionArray; }
      set { _texpeditionExpeditionArray = value; }
    }
    [global::ProtoBuf.ProtoMember(297, IsRequired = false, Name = @"texpeditionExpeditionsweepArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TexpeditionExpeditionsweep4ProtoArray texpeditionExpeditionsweepArray
    {
      get { return _texpeditionExpeditionsweepArray; }
      set { _texpeditionExpeditionsweepArray = value; }
    }
    [global::ProtoBuf.ProtoMember(246, IsRequired = false, Name = @"tfccolorFccolorArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TfccolorFccolor4ProtoArray tfccolorFccolorArray
    {
      get { return _tfccolorFccolorArray; }
      set { _tfccolorFccolorArray = value; }
    }
    [global::ProtoBuf.ProtoMember(222, IsRequired = false, Name = @"tfirstpayFirstpayArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TfirstpayFirstpay4ProtoArray tfirstpayFirstpayArray
    {
      get { return _tfirstpayFirstpayArray; }
      set { _tfirstpayFirstpayArray = value; }
    }
    [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name = @"tfriendFriendArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TfriendFriend4ProtoArray tfriendFriendArray
    {
      get { return _tfriendFriendArray; }
      set { _tfriendFriendArray = value; }
    }
    /// <summary>
    /// Tag 436 lies next to 438, which teffectsimplificationEffectsimplificationArray uses. No
    /// member in this file takes 437, but a new member may use it only after checking the whole
    /// class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(436, IsRequired = false, Name = @"tfriendFrienddegreeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TfriendFrienddegree4ProtoArray tfriendFrienddegreeArray
    {
      get { return _tfriendFrienddegreeArray; }
      set { _tfriendFrienddegreeArray = value; }
    }
    [global::ProtoBuf.ProtoMember(360, IsRequired = false, Name = @"tgiftbagexchangeGiftbagexchangeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TgiftbagexchangeGiftbagexchange4ProtoArray tgiftbagexchangeGiftbagexchangeArray
    {
      get { return _tgiftbagexchangeGiftbagexchangeArray; }
      set { _tgiftbagexchangeGiftbagexchangeArray = value; }
    }
    /// <summary>
    /// Tag 131 here and tag 132 on the rank table are adjacent, but both are ordinary optional
    /// members. Either may be present without the other, and decoding checks neither against the
    /// other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(131, IsRequired = false, Name = @"tguardbaseGuardbaseArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TguardbaseGuardbase4ProtoArray tguardbaseGuardbaseArray
    {
      // If tag 131 is missing from the decoded input, this returns whatever the field held before
      // decoding, since the setter is never called for it.
      get { return _tguardbaseGuardbaseArray; }
      set { _tguardbaseGuardbaseArray = value; }
    }
    [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name = @"tguardbaseGuardbaserankArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TguardbaseGuardbaserank4ProtoArray tguardbaseGuardbaserankArray
    {
      get { return _tguardbaseGuardbaserankArray; }
      // Assigning an object here makes tag 132 appear in the next serialization. The object's own
      // members are encoded inside the length-delimited payload, so its size sets the varint
      // length written after the key.
      set { _tguardbaseGuardbaserankArray = value; }
    }
  }
}
