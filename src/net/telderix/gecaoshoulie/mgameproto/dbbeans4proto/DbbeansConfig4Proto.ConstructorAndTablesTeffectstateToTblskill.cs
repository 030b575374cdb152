/*
 * Holds a set of configuration tables as one protobuf-net message. zoneId and dbVerList sit at
 * tags 998 and 999, and each ...Array property carries one table wrapper under its own tag, none
 * of them required. The serializer reaches each member through its ProtoMember attribute and goes
 * through plain accessors that do no checking or copying. Construction creates dbVerList before
 * the OnConstructor hook runs. While reading, tags the class does not declare are kept in the
 * extension object behind IExtensible, so they are written back out and survive a round trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

  public partial class DbbeansConfig4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Created with the object and never replaced, because the field is readonly and dbVerList has
    /// no setter. The serializer therefore fills it by adding elements, and a fresh instance has an
    /// empty list, not a null one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntStringPair> _dbVerList = new global::System.Collections.Generic.List<IntStringPair>();
    /// <summary>
    /// Field initializers run before this body, so _dbVerList already exists when OnConstructor is
    /// called.
    /// </summary>
    public DbbeansConfig4Proto() {
      // If no part of the class gives OnConstructor a body, the compiler drops this call, and
      // construction does nothing beyond the field initializers.
      OnConstructor();
    }

    /// <summary>
    /// A partial method declared this way returns void and has no access modifier, so an
    /// implementation can only add setup side effects; it returns nothing to the constructor.
    /// </summary>
    partial void OnConstructor();

    /// <summary>
    /// Explicit implementation, reachable only through an IExtensible reference. With
    /// createIfMissing false the call can return null when nothing has been stored; with true it
    /// allocates the extension object on first use through the ref argument.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Because IsRequired is false and the default is 0, a zoneId of 0 is left out of the payload.
    /// On reading, a missing tag 998 leaves the backing field as it already was, so 0 survives only
    /// while that field starts at 0 on a new instance.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(998, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int zoneId
    {
      // Values travel ZigZag-encoded as a varint. 100 becomes 200 and takes two bytes, -3 becomes
      // 5 and takes one, while a plain varint spends ten bytes on any negative int. The key for
      // tag 998 with wire type 0 is 998*8 = 7984, which takes two bytes.
      get => _zoneId;
      // There is no range check, so any int is stored as given. If tag 998 appears twice in one
      // payload, the later value wins, as for any protobuf scalar.
      set => _zoneId = value;
    }
    /// <summary>
    /// Repeated field: each IntStringPair is written as its own length-delimited record under tag
    /// 999, with key 999*8+2 = 7994 in two bytes, so three pairs cost three keys. An empty list
    /// writes nothing and reads back as an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(999, Name=@"dbVerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IntStringPair> dbVerList
    {
      // There is only a getter, so callers edit the list in place. Deserializing into an instance
      // that already has entries appends the incoming pairs after them, so merging the same
      // payload twice doubles the list.
      get => _dbVerList;
    }
  
    /// <summary>
    /// Each table property follows the same rule. It holds a nullable wrapper, null means the table
    /// is absent and not written, and the tag, not the position in the class, identifies it on the
    /// wire. Tag 2 with wire type 2 gives key 2*8+2 = 18, one byte. Changing a tag stops data
    /// written under the old tag from being read into this property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teffectstateEffectstatemapArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeffectstateEffectstatemap4ProtoArray teffectstateEffectstatemapArray
    {
      // Returns the stored wrapper as is, with no empty wrapper created on null, so every caller
      // shares the instance held here.
      get => _teffectstateEffectstatemapArray;
      // Assigning replaces the whole table, and assigning null leaves it out of the next
      // serialization. If a payload carries tag 2 more than once, protobuf merges the occurrences
      // into one wrapper rather than keeping only the last.
      set => _teffectstateEffectstatemapArray = value;
    }
    /// <summary>
    /// Tag 154 gives key 154*8+2 = 1234, which needs two varint bytes because it is above 127.
    /// Every tag from 16 upward pays this extra key byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"tlightTlightArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TlightTlight4ProtoArray tlightTlightArray
    {
      get => _tlightTlightArray;
      set => _tlightTlightArray = value;
    }
    /// <summary>
    /// Tags 217 and 218 are adjacent, but the serializer treats them independently, so either
    /// property can be null while the other is set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(217, IsRequired = false, Name=@"tlightTmodelinpvedialogArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TlightTmodelinpvedialog4ProtoArray tlightTmodelinpvedialogArray
    {
      get => _tlightTmodelinpvedialogArray;
      set => _tlightTmodelinpvedialogArray = value;
    }
    /// <summary>
    /// Key 218*8+2 = 1746, two bytes, followed by a varint length prefix. A wrapper of 200 bytes
    /// gets a two-byte prefix, since 200 is above 127.
    /// </summary>
    [global::ProtoBuf.ProtoMember(218, IsRequired = false, Name=@"tlightTmodelintaskArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TlightTmodelintask4ProtoArray tlightTmodelintaskArray
    {
      get => _tlightTmodelintaskArray;
      set => _tlightTmodelintaskArray = value;
    }
    /// <summary>
    /// Tag 202 is declared after 218. Declaration order has no effect on the tags, so members can
    /// be regrouped in the class without changing the payload.
    /// </summary>
    [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"tlightTmodelposArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TlightTmodelpos4ProtoArray tlightTmodelposArray
    {
      get => _tlightTmodelposArray;
      set => _tlightTmodelposArray = value;
    }
    /// <summary>
    /// Tag 3 gives key 26, one byte. Only tags 1 to 15 produce a single-byte key for a
    /// length-delimited field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tresGameaudioArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TresGameaudio4ProtoArray tresGameaudioArray
    {
      get => _tresGameaudioArray;
      set => _tresGameaudioArray = value;
    }
    /// <summary>
    /// Tag 4 gives key 34, one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tresLevelmapArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TresLevelmap4ProtoArray tresLevelmapArray
    {
      get => _tresLevelmapArray;
      set => _tresLevelmapArray = value;
    }
    /// <summary>
    /// Tag 260 gives key 2082. A reader that meets 260 without 261 sets only this property and
    /// leaves the other as it was.
    /// </summary>
    [global::ProtoBuf.ProtoMember(260, IsRequired = false, Name=@"ttransformBossbossmodel1Array", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TtransformBossbossmodel14ProtoArray ttransformBossbossmodel1Array
    {
      get => _ttransformBossbossmodel1Array;
      set => _ttransformBossbossmodel1Array = value;
    }
    /// <summary>
    /// Tag 261 gives key 2090, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(261, IsRequired = false, Name=@"ttransformBossbossmodel2Array", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TtransformBossbossmodel24ProtoArray ttransformBossbossmodel2Array
    {
      get => _ttransformBossbossmodel2Array;
      set => _ttransformBossbossmodel2Array = value;
    }
    /// <summary>
    /// Tag 257 is numerically below 260 but declared after it. Protobuf readers accept fields in
    /// any order, so the wire order does not need to match the class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(257, IsRequired = false, Name=@"ttransformBosswindowArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TtransformBosswindow4ProtoArray ttransformBosswindowArray
    {
      get => _ttransformBosswindowArray;
      set => _ttransformBosswindowArray = value;
    }
    /// <summary>
    /// Tag 276 gives key 276*8+2 = 2210, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(276, IsRequired = false, Name=@"ttransformGuildbossArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TtransformGuildboss4ProtoArray ttransformGuildbossArray
    {
      get => _ttransformGuildbossArray;
      set => _ttransformGuildbossArray = value;
    }
    /// <summary>
    /// Tag 259 gives key 2074, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(259, IsRequired = false, Name=@"ttransformHeadviewArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TtransformHeadview4ProtoArray ttransformHeadviewArray
    {
      get => _ttransformHeadviewArray;
      set => _ttransformHeadviewArray = value;
    }
    /// <summary>
    /// Tag 163 gives key 1306, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"ttransformPvewinArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TtransformPvewin4ProtoArray ttransformPvewinArray
    {
      get => _ttransformPvewinArray;
      set => _ttransformPvewinArray = value;
    }
    /// <summary>
    /// Tag 255 gives key 2042, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(255, IsRequired = false, Name=@"ttransformStarcraftplunderArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TtransformStarcraftplunder4ProtoArray ttransformStarcraftplunderArray
    {
      get => _ttransformStarcraftplunderArray;
      set => _ttransformStarcraftplunderArray = value;
    }
    /// <summary>
    /// Tag 256 gives key 2050. It still fits in two bytes, because any key below 16384 does.
    /// </summary>
    [global::ProtoBuf.ProtoMember(256, IsRequired = false, Name=@"ttransformTeamArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TtransformTeam4ProtoArray ttransformTeamArray
    {
      get => _ttransformTeamArray;
      set => _ttransformTeamArray = value;
    }
    /// <summary>
    /// Tag 139 gives key 1114, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"ttransformTrialArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TtransformTrial4ProtoArray ttransformTrialArray
    {
      get => _ttransformTrialArray;
      set => _ttransformTrialArray = value;
    }
    /// <summary>
    /// Tag 5 gives key 42, one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"tuiComponentcommonArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TuiComponentcommon4ProtoArray tuiComponentcommonArray
    {
      get => _tuiComponentcommonArray;
      set => _tuiComponentcommonArray = value;
    }
    /// <summary>
    /// Tag 6 gives key 50, one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"tuiComponentdefineinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TuiComponentdefineinfo4ProtoArray tuiComponentdefineinfoArray
    {
      get => _tuiComponentdefineinfoArray;
      set => _tuiComponentdefineinfoArray = value;
    }
    /// <summary>
    /// Tag 7 gives key 58, one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"tuiComponentdescArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TuiComponentdesc4ProtoArray tuiComponentdescArray
    {
      get => _tuiComponentdescArray;
      set => _tuiComponentdescArray = value;
    }
    /// <summary>
    /// Tag 467 gives key 3738, the largest tag among these tables. It is still two bytes, because
    /// every tag below 2048 keeps the key under 16384.
    /// </summary>
    [global::ProtoBuf.ProtoMember(467, IsRequired = false, Name=@"tuiFixedjumppointmappingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TuiFixedjumppointmapping4ProtoArray tuiFixedjumppointmappingArray
    {
      get => _tuiFixedjumppointmappingArray;
      set => _tuiFixedjumppointmappingArray = value;
    }
    /// <summary>
    /// Tag 293 gives key 2346, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(293, IsRequired = false, Name=@"tuiResousourcepersistenceArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TuiResousourcepersistence4ProtoArray tuiResousourcepersistenceArray
    {
      get => _tuiResousourcepersistenceArray;
      set => _tuiResousourcepersistenceArray = value;
    }
    /// <summary>
    /// Tag 169 gives key 1354, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(169, IsRequired = false, Name=@"tuiWindowinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TuiWindowinfo4ProtoArray tuiWindowinfoArray
    {
      get => _tuiWindowinfoArray;
      set => _tuiWindowinfoArray = value;
    }
    /// <summary>
    /// Tag 8 gives key 66, one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"tzidanchushoudianChushoudianArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TzidanchushoudianChushoudian4ProtoArray tzidanchushoudianChushoudianArray
    {
      get => _tzidanchushoudianChushoudianArray;
      set => _tzidanchushoudianChushoudianArray = value;
    }
    /// <summary>
    /// Tag 277 gives key 2218, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(277, IsRequired = false, Name=@"tlocaleCollectArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TlocaleCollect4ProtoArray tlocaleCollectArray
    {
      get => _tlocaleCollectArray;
      set => _tlocaleCollectArray = value;
    }
    /// <summary>
    /// Tag 9 gives key 74, one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"taiAiparameterArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TaiAiparameter4ProtoArray taiAiparameterArray
    {
      get => _taiAiparameterArray;
      set => _taiAiparameterArray = value;
    }
    /// <summary>
    /// Tag 287 gives key 2298, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(287, IsRequired = false, Name=@"taiGobalcfgArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TaiGobalcfg4ProtoArray taiGobalcfgArray
    {
      get => _taiGobalcfgArray;
      set => _taiGobalcfgArray = value;
    }
    /// <summary>
    /// Tag 11 gives key 90, one byte. Each tag must stay unique across every member of the class,
    /// whichever part declares it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"jalvovexAwardtitleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public JalvovexAwardtitle4ProtoArray jalvovexAwardtitleArray
    {
      get => _jalvovexAwardtitleArray;
      set => _jalvovexAwardtitleArray = value;
    }
    /// <summary>
    /// Tag 12 gives key 98, one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"jalvovexConfArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public JalvovexConf4ProtoArray jalvovexConfArray
    {
      get => _jalvovexConfArray;
      set => _jalvovexConfArray = value;
    }
    /// <summary>
    /// Tag 215 gives key 1722, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(215, IsRequired = false, Name=@"jalvovexLuckyrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public JalvovexLuckyreward4ProtoArray jalvovexLuckyrewardArray
    {
      get => _jalvovexLuckyrewardArray;
      set => _jalvovexLuckyrewardArray = value;
    }
    /// <summary>
    /// Tag 13 gives key 106, one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"jalvovexMatchrangeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public JalvovexMatchrange4ProtoArray jalvovexMatchrangeArray
    {
      get => _jalvovexMatchrangeArray;
      set => _jalvovexMatchrangeArray = value;
    }
    /// <summary>
    /// Tag 14 gives key 114, one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"jalvovexPointawardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public JalvovexPointaward4ProtoArray jalvovexPointawardArray
    {
      get => _jalvovexPointawardArray;
      set => _jalvovexPointawardArray = value;
    }
    /// <summary>
    /// Tag 15 gives key 122, the highest single-byte key a length-delimited field can have.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"jalvovexRankawardinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public JalvovexRankawardinfo4ProtoArray jalvovexRankawardinfoArray
    {
      get => _jalvovexRankawardinfoArray;
      set => _jalvovexRankawardinfoArray = value;
    }
    /// <summary>
    /// Tag 16 gives key 130, the first two-byte key, encoded as 0x82 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"jalvovexRobotconfArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public JalvovexRobotconf4ProtoArray jalvovexRobotconfArray
    {
      get => _jalvovexRobotconfArray;
      set => _jalvovexRobotconfArray = value;
    }
    /// <summary>
    /// Tag 18 gives key 146, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"jalvovexToprankawardinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public JalvovexToprankawardinfo4ProtoArray jalvovexToprankawardinfoArray
    {
      get => _jalvovexToprankawardinfoArray;
      set => _jalvovexToprankawardinfoArray = value;
    }
    /// <summary>
    /// Tag 428 gives key 3426, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(428, IsRequired = false, Name=@"tassistantAssistantArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TassistantAssistant4ProtoArray tassistantAssistantArray
    {
      get => _tassistantAssistantArray;
      set => _tassistantAssistantArray = value;
    }
    /// <summary>
    /// Tag 429 gives key 3434, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(429, IsRequired = false, Name=@"tassistantBaptizecostArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TassistantBaptizecost4ProtoArray tassistantBaptizecostArray
    {
      get => _tassistantBaptizecostArray;
      set => _tassistantBaptizecostArray = value;
    }
    /// <summary>
    /// Tag 430 gives key 3442, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(430, IsRequired = false, Name=@"tassistantBaptizeoddsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TassistantBaptizeodds4ProtoArray tassistantBaptizeoddsArray
    {
      get => _tassistantBaptizeoddsArray;
      set => _tassistantBaptizeoddsArray = value;
    }
    /// <summary>
    /// Tag 431 gives key 3450, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(431, IsRequired = false, Name=@"tassistantLevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TassistantLevel4ProtoArray tassistantLevelArray
    {
      get => _tassistantLevelArray;
      set => _tassistantLevelArray = value;
    }
    /// <summary>
    /// Tag 432 gives key 3458, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(432, IsRequired = false, Name=@"tassistantPassiveskillArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TassistantPassiveskill4ProtoArray tassistantPassiveskillArray
    {
      get => _tassistantPassiveskillArray;
      set => _tassistantPassiveskillArray = value;
    }
    /// <summary>
    /// Tag 433 gives key 3466, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(433, IsRequired = false, Name=@"tassistantPassiveskillunlockArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TassistantPassiveskillunlock4ProtoArray tassistantPassiveskillunlockArray
    {
      get => _tassistantPassiveskillunlockArray;
      set => _tassistantPassiveskillunlockArray = value;
    }
    /// <summary>
    /// Tag 434 gives key 3474, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(434, IsRequired = false, Name=@"tassistantQualificationArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TassistantQualification4ProtoArray tassistantQualificationArray
    {
      get => _tassistantQualificationArray;
      set => _tassistantQualificationArray = value;
    }
    /// <summary>
    /// Tag 437 gives key 3498, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(437, IsRequired = false, Name=@"tassistantSkillgroupArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TassistantSkillgroup4ProtoArray tassistantSkillgroupArray
    {
      get => _tassistantSkillgroupArray;
      set => _tassistantSkillgroupArray = value;
    }
    /// <summary>
    /// Tag 439 gives key 3514, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(439, IsRequired = false, Name=@"tassistantSkillscoreArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TassistantSkillscore4ProtoArray tassistantSkillscoreArray
    {
      get => _tassistantSkillscoreArray;
      set => _tassistantSkillscoreArray = value;
    }
    /// <summary>
    /// Tag 435 gives key 3482. It is declared after 439, which changes nothing on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(435, IsRequired = false, Name=@"tassistantStarArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TassistantStar4ProtoArray tassistantStarArray
    {
      get => _tassistantStarArray;
      set => _tassistantStarArray = value;
    }
    /// <summary>
    /// Tag 19 gives key 154, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"tbackpackGiftpackArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TbackpackGiftpack4ProtoArray tbackpackGiftpackArray
    {
      get => _tbackpackGiftpackArray;
      set => _tbackpackGiftpackArray = value;
    }
    /// <summary>
    /// Tag 20 gives key 162, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"tbackpackItemArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TbackpackItem4ProtoArray tbackpackItemArray
    {
      get => _tbackpackItemArray;
      set => _tbackpackItemArray = value;
    }
    /// <summary>
    /// Tag 440 gives key 3522, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(440, IsRequired = false, Name=@"tbackpackItemeffectArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TbackpackItemeffect4ProtoArray tbackpackItemeffectArray
    {
      get => _tbackpackItemeffectArray;
      set => _tbackpackItemeffectArray = value;
    }
    /// <summary>
    /// Tag 21 gives key 170, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"tbackpackItemparamArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TbackpackItemparam4ProtoArray tbackpackItemparamArray
    {
      get => _tbackpackItemparamArray;
      set => _tbackpackItemparamArray = value;
    }
    /// <summary>
    /// Tag 175 gives key 1402, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"tbaptizationAptitudesuitArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TbaptizationAptitudesuit4ProtoArray tbaptizationAptitudesuitArray
    {
      get => _tbaptizationAptitudesuitArray;
      set => _tbaptizationAptitudesuitArray = value;
    }
    /// <summary>
    /// Tag 198 gives key 1586, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"tbaptizationAttributeweightArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TbaptizationAttributeweight4ProtoArray tbaptizationAttributeweightArray
    {
      get => _tbaptizationAttributeweightArray;
      set => _tbaptizationAttributeweightArray = value;
    }
    /// <summary>
    /// Tag 176 gives key 1410. It is declared after 198 with no effect on encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"tbaptizationBaptizeaptitudeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TbaptizationBaptizeaptitude4ProtoArray tbaptizationBaptizeaptitudeArray
    {
      get => _tbaptizationBaptizeaptitudeArray;
      set => _tbaptizationBaptizeaptitudeArray = value;
    }
    /// <summary>
    /// Tag 208 gives key 1666, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(208, IsRequired = false, Name=@"tbasetaskBasetaskArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TbasetaskBasetask4ProtoArray tbasetaskBasetaskArray
    {
      get => _tbasetaskBasetaskArray;
      set => _tbasetaskBasetaskArray = value;
    }
    /// <summary>
    /// Tag 269 gives key 2154, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(269, IsRequired = false, Name=@"tbasetaskBasetaskpointsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TbasetaskBasetaskpoints4ProtoArray tbasetaskBasetaskpointsArray
    {
      get => _tbasetaskBasetaskpointsArray;
      set => _tbasetaskBasetaskpointsArray = value;
    }
    /// <summary>
    /// Tag 210 gives key 1682, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(210, IsRequired = false, Name=@"tbasetaskBasetaskrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TbasetaskBasetaskreward4ProtoArray tbasetaskBasetaskrewardArray
    {
      get => _tbasetaskBasetaskrewardArray;
      set => _tbasetaskBasetaskrewardArray = value;
    }
    /// <summary>
    /// Tag 209 gives key 1674, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(209, IsRequired = false, Name=@"tbasetaskBasetasktypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TbasetaskBasetasktype4ProtoArray tbasetaskBasetasktypeArray
    {
      get => _tbasetaskBasetasktypeArray;
      set => _tbasetaskBasetasktypeArray = value;
    }
    /// <summary>
    /// Tag 211 gives key 1690, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(211, IsRequired = false, Name=@"tbasetaskNpcArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TbasetaskNpc4ProtoArray tbasetaskNpcArray
    {
      get => _tbasetaskNpcArray;
      set => _tbasetaskNpcArray = value;
    }
    /// <summary>
    /// Tag 264 gives key 2114, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(264, IsRequired = false, Name=@"tbeginnerTbeginnerArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TbeginnerTbeginner4ProtoArray tbeginnerTbeginnerArray
    {
      get => _tbeginnerTbeginnerArray;
      set => _tbeginnerTbeginnerArray = value;
    }
    /// <summary>
    /// Tag 330 gives key 2642, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(330, IsRequired = false, Name=@"tblfightBossbottleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblfightBossbottle4ProtoArray tblfightBossbottleArray
    {
      get => _tblfightBossbottleArray;
      set => _tblfightBossbottleArray = value;
    }
    /// <summary>
    /// Tag 331 gives key 2650, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(331, IsRequired = false, Name=@"tblfightDamageenlargeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblfightDamageenlarge4ProtoArray tblfightDamageenlargeArray
    {
      get => _tblfightDamageenlargeArray;
      set => _tblfightDamageenlargeArray = value;
    }
    /// <summary>
    /// Tag 332 gives key 2658, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(332, IsRequired = false, Name=@"tblfightFightclasscfgArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblfightFightclasscfg4ProtoArray tblfightFightclasscfgArray
    {
      get => _tblfightFightclasscfgArray;
      set => _tblfightFightclasscfgArray = value;
    }
    /// <summary>
    /// Tag 333 gives key 2666, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(333, IsRequired = false, Name=@"tblfightFightdataArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblfightFightdata4ProtoArray tblfightFightdataArray
    {
      get => _tblfightFightdataArray;
      set => _tblfightFightdataArray = value;
    }
    /// <summary>
    /// Tag 334 gives key 2674, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(334, IsRequired = false, Name=@"tblfightGobalcfgArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblfightGobalcfg4ProtoArray tblfightGobalcfgArray
    {
      get => _tblfightGobalcfgArray;
      set => _tblfightGobalcfgArray = value;
    }
    /// <summary>
    /// Tag 335 gives key 2682, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(335, IsRequired = false, Name=@"tblfightNpcinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblfightNpcinfo4ProtoArray tblfightNpcinfoArray
    {
      get => _tblfightNpcinfoArray;
      set => _tblfightNpcinfoArray = value;
    }
    /// <summary>
    /// Tag 336 gives key 2690, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(336, IsRequired = false, Name=@"tblfightRoleinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblfightRoleinfo4ProtoArray tblfightRoleinfoArray
    {
      get => _tblfightRoleinfoArray;
      set => _tblfightRoleinfoArray = value;
    }
    /// <summary>
    /// Tag 308 gives key 2466, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(308, IsRequired = false, Name=@"tblskillAnimationinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblskillAnimationinfo4ProtoArray tblskillAnimationinfoArray
    {
      get => _tblskillAnimationinfoArray;
      set => _tblskillAnimationinfoArray = value;
    }
    /// <summary>
    /// Tag 347 gives key 2778, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(347, IsRequired = false, Name=@"tblskillAnimationlengthArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblskillAnimationlength4ProtoArray tblskillAnimationlengthArray
    {
      get => _tblskillAnimationlengthArray;
      set => _tblskillAnimationlengthArray = value;
    }
    /// <summary>
    /// Tag 309 gives key 2474, two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(309, IsRequired = false, Name=@"tblskillAttackareaArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblskillAttackarea4ProtoArray tblskillAttackareaArray
    {
      get => _tblskillAttackareaArray;
      set => _tblskillAttackareaArray = value;
    }
    /// <summary>
    /// Tag 310 gives key 2482, two bytes. Like every table here, a null value writes neither key
    /// nor length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(310, IsRequired = false, Name=@"tblskillBulletinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TblskillBulletinfo4ProtoArray tblskillBulletinfoArray
    {
      get => _tblskillBulletinfoArray;
      set => _tblskillBulletinfoArray = value;
    }
  }
}
