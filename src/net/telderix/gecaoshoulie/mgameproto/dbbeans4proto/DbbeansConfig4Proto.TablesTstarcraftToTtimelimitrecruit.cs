/*
 * Declares part of the protobuf-net message class DbbeansConfig4Proto, which implements
 * protobuf-net's IExtensible interface, the hook through which the library passes fields whose
 * tags it does not map. This part adds a long series of optional configuration tables. Each table
 * is its own wrapper message type, held in a private field and exposed through a plain get/set
 * property. On the wire each table is identified only by the integer tag in its ProtoMember
 * attribute, never by its property name or its position in the class, which is why the tags here
 * are scattered and out of order. No member here depends on another, and no call order is needed.
 */
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  public partial class DbbeansConfig4Proto : IExtensible {
      /// <summary>
      /// Every backing field starts at null. This matches the CLR default and the
      /// DefaultValue(null) attribute, so a newly constructed config holds no tables until one is
      /// assigned or read from a payload.
      /// </summary>
      private TstarcraftDantable4ProtoArray _tstarcraftDantableArray = null;
      /// <summary>
      /// A nested message is written with wire type 2 (length-delimited). For tag 172 the key is
      /// 172*8+2 = 1378, which is encoded as the varint bytes 0xE2 0x0A. Every tag in this file
      /// lies between 16 and 2047, so each key costs exactly two bytes. IsRequired=false lets a
      /// payload leave this table out without a read error.
      /// </summary>
      [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"tstarcraftDantableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TstarcraftDantable4ProtoArray tstarcraftDantableArray {
        // The getter returns the stored reference itself, not a copy. Changes made through it
        // therefore alter the table this config will serialize next.
        get { return _tstarcraftDantableArray; }
        // The setter accepts any value, including null, and performs no check. Assigning null
        // drops the table, so the next serialization writes nothing under tag 172.
        set { _tstarcraftDantableArray = value; }
      }
      private TstarcraftLoottable4ProtoArray _tstarcraftLoottableArray = null;
      /// <summary>
      /// Tag 173 continues 172, and 174 follows it later, even though 307 and 363 are declared in
      /// between. Declaration order has no effect on identity. Reordering members is harmless, but
      /// changing a tag number makes data written under the old number unreadable for this member.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(173, IsRequired = false, Name=@"tstarcraftLoottableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TstarcraftLoottable4ProtoArray tstarcraftLoottableArray {
        get { return _tstarcraftLoottableArray; }
        set { _tstarcraftLoottableArray = value; }
      }
      private TstarcraftRankingreward4ProtoArray _tstarcraftRankingrewardArray = null;
      /// <summary>
      /// For tag 307 the key is 307*8+2 = 2458, which is 19*128+26, giving bytes 0x9A 0x13. The
      /// Name string mirrors the property name and only labels the field in schema text that
      /// protobuf-net can produce. The binary form carries only the tag, so renaming the property
      /// keeps existing payloads readable.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(307, IsRequired = false, Name=@"tstarcraftRankingrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TstarcraftRankingreward4ProtoArray tstarcraftRankingrewardArray {
        get { return _tstarcraftRankingrewardArray; }
        set { _tstarcraftRankingrewardArray = value; }
      }
      private TstarcraftReplaceprice4ProtoArray _tstarcraftReplacepriceArray = null;
      /// <summary>
      /// A present table is written as its key, then a varint byte count, then its body. For tag
      /// 363 the key is 2906 = 22*128+90, giving 0xDA 0x16. A 300-byte body gets the length prefix
      /// 0xAC 0x02, because 300 = 2*128+44.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(363, IsRequired = false, Name=@"tstarcraftReplacepriceArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TstarcraftReplaceprice4ProtoArray tstarcraftReplacepriceArray {
        get { return _tstarcraftReplacepriceArray; }
        set { _tstarcraftReplacepriceArray = value; }
      }
      private TstarcraftYieldtable4ProtoArray _tstarcraftYieldtableArray = null;
      /// <summary>
      /// DataFormat.Default on a class-typed member selects the length-prefixed nested-message
      /// encoding rather than group encoding with start and end markers. The reader can therefore
      /// skip the whole table by its byte count when it does not map the tag.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(174, IsRequired = false, Name=@"tstarcraftYieldtableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TstarcraftYieldtable4ProtoArray tstarcraftYieldtableArray {
        get { return _tstarcraftYieldtableArray; }
        // Assigning a new instance replaces the previous reference outright. Nothing from the old
        // table is carried over into the new one.
        set { _tstarcraftYieldtableArray = value; }
      }
      private TsystemnoticeSystemnotice4ProtoArray _tsystemnoticeSystemnoticeArray = null;
      /// <summary>
      /// Under the standard protobuf rule, if a payload contains tag 214 more than once, the later
      /// occurrence is merged into the object built from the earlier one instead of replacing it.
      /// The same applies when deserializing into a config whose property is already non-null.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(214, IsRequired = false, Name=@"tsystemnoticeSystemnoticeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TsystemnoticeSystemnotice4ProtoArray tsystemnoticeSystemnoticeArray {
        get { return _tsystemnoticeSystemnoticeArray; }
        set { _tsystemnoticeSystemnoticeArray = value; }
      }
      private TtaskTaskconfig4ProtoArray _ttaskTaskconfigArray = null;
      /// <summary>
      /// For tag 191 the key is 1530 = 11*128+122, giving 0xFA 0x0B. Tag 192 on the next member
      /// directly follows it.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name=@"ttaskTaskconfigArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtaskTaskconfig4ProtoArray ttaskTaskconfigArray {
        get { return _ttaskTaskconfigArray; }
        set { _ttaskTaskconfigArray = value; }
      }
      private TtaskTasktype4ProtoArray _ttaskTasktypeArray = null;
      /// <summary>
      /// A new member must take a tag that no other member of the class already uses. protobuf-net
      /// rejects two members with the same field number when it builds its type model for the
      /// class.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(192, IsRequired = false, Name=@"ttaskTasktypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtaskTasktype4ProtoArray ttaskTasktypeArray {
        get { return _ttaskTasktypeArray; }
        set { _ttaskTasktypeArray = value; }
      }
      private TteamraidTminions4ProtoArray _tteamraidTminionsArray = null;
      /// <summary>
      /// Tag 282 is not next to the other tteamraid tags, which are 135, 136 and 201. Tags are
      /// assigned per member and need not follow the grouping suggested by the names.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(282, IsRequired = false, Name=@"tteamraidTminionsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TteamraidTminions4ProtoArray tteamraidTminionsArray {
        get { return _tteamraidTminionsArray; }
        set { _tteamraidTminionsArray = value; }
      }
      private TteamraidTteamcopytype4ProtoArray _tteamraidTteamcopytypeArray = null;
      /// <summary>
      /// Tag 201 is numerically adjacent to 200, which belongs to ttitleTitleArray further down.
      /// Numeric neighbours on the wire need not be neighbours in the source.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(201, IsRequired = false, Name=@"tteamraidTteamcopytypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TteamraidTteamcopytype4ProtoArray tteamraidTteamcopytypeArray {
        get { return _tteamraidTteamcopytypeArray; }
        set { _tteamraidTteamcopytypeArray = value; }
      }
      private TteamraidTteamraid4ProtoArray _tteamraidTteamraidArray = null;
      /// <summary>
      /// For tag 135 the key is 1082 = 8*128+58, giving 0xBA 0x08.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(135, IsRequired = false, Name=@"tteamraidTteamraidArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TteamraidTteamraid4ProtoArray tteamraidTteamraidArray {
        get { return _tteamraidTteamraidArray; }
        set { _tteamraidTteamraidArray = value; }
      }
      private TteamraidTteamrevenue4ProtoArray _tteamraidTteamrevenueArray = null;
      /// <summary>
      /// Tag 136 sits one above 135. Tag 137, the last of that consecutive run, belongs to
      /// tvipLevelinfoArray much further down.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(136, IsRequired = false, Name=@"tteamraidTteamrevenueArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TteamraidTteamrevenue4ProtoArray tteamraidTteamrevenueArray {
        get { return _tteamraidTteamrevenueArray; }
        set { _tteamraidTteamrevenueArray = value; }
      }
      private TtimelimitbuffershopBufferconfig4ProtoArray _ttimelimitbuffershopBufferconfigArray = null;
      /// <summary>
      /// For tag 427 the key is 3418 = 26*128+90, giving 0xDA 0x1A. Tags 425 and 426 belong to the
      /// tcompeterank members below.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(427, IsRequired = false, Name=@"ttimelimitbuffershopBufferconfigArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtimelimitbuffershopBufferconfig4ProtoArray ttimelimitbuffershopBufferconfigArray {
        get { return _ttimelimitbuffershopBufferconfigArray; }
        set { _ttimelimitbuffershopBufferconfigArray = value; }
      }
      private TtitleRanktitle4ProtoArray _ttitleRanktitleArray = null;
      /// <summary>
      /// Tag 212 is two below 214, the tsystemnotice member. No member in this file uses 213.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(212, IsRequired = false, Name=@"ttitleRanktitleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtitleRanktitle4ProtoArray ttitleRanktitleArray {
        get { return _ttitleRanktitleArray; }
        set { _ttitleRanktitleArray = value; }
      }
      private TtitleTitle4ProtoArray _ttitleTitleArray = null;
      /// <summary>
      /// For tag 200 the key is 1602 = 12*128+66, giving 0xC2 0x0C.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(200, IsRequired = false, Name=@"ttitleTitleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtitleTitle4ProtoArray ttitleTitleArray {
        get { return _ttitleTitleArray; }
        set { _ttitleTitleArray = value; }
      }
      private TtransformerChipmixinfo4ProtoArray _ttransformerChipmixinfoArray = null;
      /// <summary>
      /// For tag 75 the key is 602 = 4*128+90, giving 0xDA 0x04. This starts the ttransformer run,
      /// which covers 75 to 84.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(75, IsRequired = false, Name=@"ttransformerChipmixinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtransformerChipmixinfo4ProtoArray ttransformerChipmixinfoArray {
        get { return _ttransformerChipmixinfoArray; }
        set { _ttransformerChipmixinfoArray = value; }
      }
      private TtransformerCrystalinlay4ProtoArray _ttransformerCrystalinlayArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(76, IsRequired = false, Name=@"ttransformerCrystalinlayArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtransformerCrystalinlay4ProtoArray ttransformerCrystalinlayArray {
        get { return _ttransformerCrystalinlayArray; }
        set { _ttransformerCrystalinlayArray = value; }
      }
      private TtransformerCrystalpropinfo4ProtoArray _ttransformerCrystalpropinfoArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(77, IsRequired = false, Name=@"ttransformerCrystalpropinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtransformerCrystalpropinfo4ProtoArray ttransformerCrystalpropinfoArray {
        get { return _ttransformerCrystalpropinfoArray; }
        set { _ttransformerCrystalpropinfoArray = value; }
      }
      private TtransformerEnchantinfo4ProtoArray _ttransformerEnchantinfoArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(78, IsRequired = false, Name=@"ttransformerEnchantinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtransformerEnchantinfo4ProtoArray ttransformerEnchantinfoArray {
        get { return _ttransformerEnchantinfoArray; }
        set { _ttransformerEnchantinfoArray = value; }
      }
      private TtransformerLevelinfo4ProtoArray _ttransformerLevelinfoArray = null;
      /// <summary>
      /// Tag 80 is used by no member in this file, so the run jumps from 79 here to 81 on the next
      /// member.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(79, IsRequired = false, Name=@"ttransformerLevelinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtransformerLevelinfo4ProtoArray ttransformerLevelinfoArray {
        get { return _ttransformerLevelinfoArray; }
        set { _ttransformerLevelinfoArray = value; }
      }
      private TtransformerPropertyinfo4ProtoArray _ttransformerPropertyinfoArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(81, IsRequired = false, Name=@"ttransformerPropertyinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtransformerPropertyinfo4ProtoArray ttransformerPropertyinfoArray {
        get { return _ttransformerPropertyinfoArray; }
        set { _ttransformerPropertyinfoArray = value; }
      }
      private TtransformerResonantinfo4ProtoArray _ttransformerResonantinfoArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(82, IsRequired = false, Name=@"ttransformerResonantinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtransformerResonantinfo4ProtoArray ttransformerResonantinfoArray {
        get { return _ttransformerResonantinfoArray; }
        set { _ttransformerResonantinfoArray = value; }
      }
      private TtransformerSkilltriggerinfo4ProtoArray _ttransformerSkilltriggerinfoArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(83, IsRequired = false, Name=@"ttransformerSkilltriggerinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtransformerSkilltriggerinfo4ProtoArray ttransformerSkilltriggerinfoArray {
        get { return _ttransformerSkilltriggerinfoArray; }
        set { _ttransformerSkilltriggerinfoArray = value; }
      }
      private TtransformerStarinfo4ProtoArray _ttransformerStarinfoArray = null;
      /// <summary>
      /// For tag 84 the key is 674 = 5*128+34, giving 0xA2 0x05. This closes the ttransformer run.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(84, IsRequired = false, Name=@"ttransformerStarinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtransformerStarinfo4ProtoArray ttransformerStarinfoArray {
        get { return _ttransformerStarinfoArray; }
        set { _ttransformerStarinfoArray = value; }
      }
      private TvipCurrencybuyprice4ProtoArray _tvipCurrencybuypriceArray = null;
      /// <summary>
      /// Tag 279 is independent of 137, the tag of the other tvip member. Both are optional, so
      /// either table can be present without the other.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(279, IsRequired = false, Name=@"tvipCurrencybuypriceArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TvipCurrencybuyprice4ProtoArray tvipCurrencybuypriceArray {
        get { return _tvipCurrencybuypriceArray; }
        set { _tvipCurrencybuypriceArray = value; }
      }
      private TvipLevelinfo4ProtoArray _tvipLevelinfoArray = null;
      /// <summary>
      /// Tag 137 completes the consecutive run 135, 136, 137 started by the tteamraid members
      /// declared well above.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(137, IsRequired = false, Name=@"tvipLevelinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TvipLevelinfo4ProtoArray tvipLevelinfoArray {
        get { return _tvipLevelinfoArray; }
        set { _tvipLevelinfoArray = value; }
      }
      private TwarnmechanismWarn4ProtoArray _twarnmechanismWarnArray = null;
      /// <summary>
      /// Tags 251 and 252, on this member and the next, form a consecutive pair.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(251, IsRequired = false, Name=@"twarnmechanismWarnArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TwarnmechanismWarn4ProtoArray twarnmechanismWarnArray {
        get { return _twarnmechanismWarnArray; }
        set { _twarnmechanismWarnArray = value; }
      }
      private TwarnmechanismWarntype4ProtoArray _twarnmechanismWarntypeArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(252, IsRequired = false, Name=@"twarnmechanismWarntypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TwarnmechanismWarntype4ProtoArray twarnmechanismWarntypeArray {
        get { return _twarnmechanismWarntypeArray; }
        set { _twarnmechanismWarntypeArray = value; }
      }
      private TcompeterankFightvaluerank4ProtoArray _tcompeterankFightvaluerankArray = null;
      /// <summary>
      /// Tag 388 lies inside the block 383 to 393, which is spread over the ttestcup, trankinggame,
      /// tcompeterank, tinvestreward and ttimelimitdiscount members.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(388, IsRequired = false, Name=@"tcompeterankFightvaluerankArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TcompeterankFightvaluerank4ProtoArray tcompeterankFightvaluerankArray {
        get { return _tcompeterankFightvaluerankArray; }
        set { _tcompeterankFightvaluerankArray = value; }
      }
      private TcompeterankFightvaluereward4ProtoArray _tcompeterankFightvaluerewardArray = null;
      /// <summary>
      /// Tag 425 is far from 388 and 389, the other tcompeterank tags. Its neighbours 426 and 427
      /// belong to the next tcompeterank member and to the ttimelimitbuffershop member.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(425, IsRequired = false, Name=@"tcompeterankFightvaluerewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TcompeterankFightvaluereward4ProtoArray tcompeterankFightvaluerewardArray {
        get { return _tcompeterankFightvaluerewardArray; }
        set { _tcompeterankFightvaluerewardArray = value; }
      }
      private TcompeterankLevelrank4ProtoArray _tcompeterankLevelrankArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(389, IsRequired = false, Name=@"tcompeterankLevelrankArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TcompeterankLevelrank4ProtoArray tcompeterankLevelrankArray {
        get { return _tcompeterankLevelrankArray; }
        set { _tcompeterankLevelrankArray = value; }
      }
      private TcompeterankLevelreward4ProtoArray _tcompeterankLevelrewardArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(426, IsRequired = false, Name=@"tcompeterankLevelrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TcompeterankLevelreward4ProtoArray tcompeterankLevelrewardArray {
        get { return _tcompeterankLevelrewardArray; }
        set { _tcompeterankLevelrewardArray = value; }
      }
      private TdiscountsgiftbagTdiscountsgiftbag4ProtoArray _tdiscountsgiftbagTdiscountsgiftbagArray = null;
      /// <summary>
      /// Tag 420 is used by no other member in this file.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(420, IsRequired = false, Name=@"tdiscountsgiftbagTdiscountsgiftbagArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TdiscountsgiftbagTdiscountsgiftbag4ProtoArray tdiscountsgiftbagTdiscountsgiftbagArray {
        get { return _tdiscountsgiftbagTdiscountsgiftbagArray; }
        set { _tdiscountsgiftbagTdiscountsgiftbagArray = value; }
      }
      private TgrouponAddrechargenum4ProtoArray _tgrouponAddrechargenumArray = null;
      /// <summary>
      /// For tag 444 the key is 3554 = 27*128+98, giving 0xE2 0x1B. Tags 445 and 446 follow on the
      /// next two properties.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(444, IsRequired = false, Name=@"tgrouponAddrechargenumArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TgrouponAddrechargenum4ProtoArray tgrouponAddrechargenumArray {
        get { return _tgrouponAddrechargenumArray; }
        set { _tgrouponAddrechargenumArray = value; }
      }
      private TgrouponGroupon4ProtoArray _tgrouponGrouponArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(445, IsRequired = false, Name=@"tgrouponGrouponArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TgrouponGroupon4ProtoArray tgrouponGrouponArray {
        get { return _tgrouponGrouponArray; }
        set { _tgrouponGrouponArray = value; }
      }
      private TinvestrewardInvestreward4ProtoArray _tinvestrewardInvestrewardArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(390, IsRequired = false, Name=@"tinvestrewardInvestrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TinvestrewardInvestreward4ProtoArray tinvestrewardInvestrewardArray {
        get { return _tinvestrewardInvestrewardArray; }
        set { _tinvestrewardInvestrewardArray = value; }
      }
      private TlocalePlot4ProtoArray _tlocalePlotArray = null;
      /// <summary>
      /// For tag 265 the key is 2122 = 16*128+74, giving 0xCA 0x10.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(265, IsRequired = false, Name=@"tlocalePlotArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TlocalePlot4ProtoArray tlocalePlotArray {
        get { return _tlocalePlotArray; }
        set { _tlocalePlotArray = value; }
      }
      private TlocaleZh4ProtoArray _tlocaleZhArray = null;
      /// <summary>
      /// Tag 41 is the smallest tag in this file. Its key is 330 = 2*128+74, giving 0xCA 0x02. A
      /// non-null but empty table is still written, as 0xCA 0x02 0x00, and reads back as an empty
      /// instance rather than null. Empty and absent therefore remain distinguishable.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(41, IsRequired = false, Name=@"tlocaleZhArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TlocaleZh4ProtoArray tlocaleZhArray {
        get { return _tlocaleZhArray; }
        set { _tlocaleZhArray = value; }
      }
      private TluckyLucky4ProtoArray _tluckyLuckyArray = null;
      /// <summary>
      /// Tag 446 is the largest tag here. Its key is 3570 = 27*128+114, giving 0xF2 0x1B. Its key
      /// still fits in two bytes; tags above 2047 would need three.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(446, IsRequired = false, Name=@"tluckyLuckyArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TluckyLucky4ProtoArray tluckyLuckyArray {
        get { return _tluckyLuckyArray; }
        set { _tluckyLuckyArray = value; }
      }
      private ToperateactivityActivetype4ProtoArray _toperateactivityActivetypeArray = null;
      /// <summary>
      /// The toperateactivity members use tags 223 to 236, with 229 and 232 unused in this file,
      /// plus 356. Their declaration order, alphabetical by name, differs from their tag order.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(223, IsRequired = false, Name=@"toperateactivityActivetypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ToperateactivityActivetype4ProtoArray toperateactivityActivetypeArray {
        get { return _toperateactivityActivetypeArray; }
        set { _toperateactivityActivetypeArray = value; }
      }
      private ToperateactivityActivitycondition4ProtoArray _toperateactivityActivityconditionArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(233, IsRequired = false, Name=@"toperateactivityActivityconditionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ToperateactivityActivitycondition4ProtoArray toperateactivityActivityconditionArray {
        get { return _toperateactivityActivityconditionArray; }
        set { _toperateactivityActivityconditionArray = value; }
      }
      private ToperateactivityActivityopen4ProtoArray _toperateactivityActivityopenArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(224, IsRequired = false, Name=@"toperateactivityActivityopenArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ToperateactivityActivityopen4ProtoArray toperateactivityActivityopenArray {
        get { return _toperateactivityActivityopenArray; }
        set { _toperateactivityActivityopenArray = value; }
      }
      private ToperateactivityBuyreward4ProtoArray _toperateactivityBuyrewardArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(230, IsRequired = false, Name=@"toperateactivityBuyrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ToperateactivityBuyreward4ProtoArray toperateactivityBuyrewardArray {
        get { return _toperateactivityBuyrewardArray; }
        set { _toperateactivityBuyrewardArray = value; }
      }
      private ToperateactivityConsumerrebate4ProtoArray _toperateactivityConsumerrebateArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(225, IsRequired = false, Name=@"toperateactivityConsumerrebateArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ToperateactivityConsumerrebate4ProtoArray toperateactivityConsumerrebateArray {
        get { return _toperateactivityConsumerrebateArray; }
        set { _toperateactivityConsumerrebateArray = value; }
      }
      private ToperateactivityEverydayrecharge4ProtoArray _toperateactivityEverydayrechargeArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(231, IsRequired = false, Name=@"toperateactivityEverydayrechargeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ToperateactivityEverydayrecharge4ProtoArray toperateactivityEverydayrechargeArray {
        get { return _toperateactivityEverydayrechargeArray; }
        set { _toperateactivityEverydayrechargeArray = value; }
      }
      private ToperateactivityFacebookactivity4ProtoArray _toperateactivityFacebookactivityArray = null;
      /// <summary>
      /// Tag 356 stands apart from the 223 to 236 block used by the other toperateactivity members.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(356, IsRequired = false, Name=@"toperateactivityFacebookactivityArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ToperateactivityFacebookactivity4ProtoArray toperateactivityFacebookactivityArray {
        get { return _toperateactivityFacebookactivityArray; }
        set { _toperateactivityFacebookactivityArray = value; }
      }
      private ToperateactivityGrowthfund4ProtoArray _toperateactivityGrowthfundArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(226, IsRequired = false, Name=@"toperateactivityGrowthfundArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ToperateactivityGrowthfund4ProtoArray toperateactivityGrowthfundArray {
        get { return _toperateactivityGrowthfundArray; }
        set { _toperateactivityGrowthfundArray = value; }
      }
      private ToperateactivityMouthcard4ProtoArray _toperateactivityMouthcardArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(227, IsRequired = false, Name=@"toperateactivityMouthcardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ToperateactivityMouthcard4ProtoArray toperateactivityMouthcardArray {
        get { return _toperateactivityMouthcardArray; }
        set { _toperateactivityMouthcardArray = value; }
      }
      private ToperateactivityNewserveractivity4ProtoArray _toperateactivityNewserveractivityArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(234, IsRequired = false, Name=@"toperateactivityNewserveractivityArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ToperateactivityNewserveractivity4ProtoArray toperateactivityNewserveractivityArray {
        get { return _toperateactivityNewserveractivityArray; }
        set { _toperateactivityNewserveractivityArray = value; }
      }
      private ToperateactivityNewserverintegral4ProtoArray _toperateactivityNewserverintegralArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(235, IsRequired = false, Name=@"toperateactivityNewserverintegralArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ToperateactivityNewserverintegral4ProtoArray toperateactivityNewserverintegralArray {
        get { return _toperateactivityNewserverintegralArray; }
        set { _toperateactivityNewserverintegralArray = value; }
      }
      private ToperateactivityPreposition4ProtoArray _toperateactivityPrepositionArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(236, IsRequired = false, Name=@"toperateactivityPrepositionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ToperateactivityPreposition4ProtoArray toperateactivityPrepositionArray {
        get { return _toperateactivityPrepositionArray; }
        set { _toperateactivityPrepositionArray = value; }
      }
      private ToperateactivityRechargerebate4ProtoArray _toperateactivityRechargerebateArray = null;
      /// <summary>
      /// Tag 228 is declared last among these members, yet it is numerically fifth of them.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(228, IsRequired = false, Name=@"toperateactivityRechargerebateArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ToperateactivityRechargerebate4ProtoArray toperateactivityRechargerebateArray {
        get { return _toperateactivityRechargerebateArray; }
        set { _toperateactivityRechargerebateArray = value; }
      }
      private TpayIosiapitem4ProtoArray _tpayIosiapitemArray = null;
      /// <summary>
      /// For tag 47 the key is 378 = 2*128+122, giving 0xFA 0x02.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(47, IsRequired = false, Name=@"tpayIosiapitemArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TpayIosiapitem4ProtoArray tpayIosiapitemArray {
        get { return _tpayIosiapitemArray; }
        set { _tpayIosiapitemArray = value; }
      }
      private TprotoCmd4ProtoArray _tprotoCmdArray = null;
      /// <summary>
      /// For tag 50 the key is 402 = 3*128+18, giving 0x92 0x03. Tag 51 on the next member gives
      /// 0x9A 0x03.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(50, IsRequired = false, Name=@"tprotoCmdArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TprotoCmd4ProtoArray tprotoCmdArray {
        get { return _tprotoCmdArray; }
        set { _tprotoCmdArray = value; }
      }
      private TprotoDatanotfiy4ProtoArray _tprotoDatanotfiyArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(51, IsRequired = false, Name=@"tprotoDatanotfiyArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TprotoDatanotfiy4ProtoArray tprotoDatanotfiyArray {
        get { return _tprotoDatanotfiyArray; }
        set { _tprotoDatanotfiyArray = value; }
      }
      private TprotoSyncdata4ProtoArray _tprotoSyncdataArray = null;
      /// <summary>
      /// For tag 143 the key is 1146 = 8*128+122, giving 0xFA 0x08. It is not next to 50 or 51, the
      /// other tproto tags.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(143, IsRequired = false, Name=@"tprotoSyncdataArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TprotoSyncdata4ProtoArray tprotoSyncdataArray {
        get { return _tprotoSyncdataArray; }
        set { _tprotoSyncdataArray = value; }
      }
      private TrankinggameActivereward4ProtoArray _trankinggameActiverewardArray = null;
      /// <summary>
      /// Tags 384, 385 and 386 on this member and the next two are consecutive. The trankinggame
      /// member tagged 387 is declared after the one tagged 393.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(384, IsRequired = false, Name=@"trankinggameActiverewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TrankinggameActivereward4ProtoArray trankinggameActiverewardArray {
        get { return _trankinggameActiverewardArray; }
        set { _trankinggameActiverewardArray = value; }
      }
      private TrankinggameDanreward4ProtoArray _trankinggameDanrewardArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(385, IsRequired = false, Name=@"trankinggameDanrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TrankinggameDanreward4ProtoArray trankinggameDanrewardArray {
        get { return _trankinggameDanrewardArray; }
        set { _trankinggameDanrewardArray = value; }
      }
      private TrankinggameEverydayrankreward4ProtoArray _trankinggameEverydayrankrewardArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(386, IsRequired = false, Name=@"trankinggameEverydayrankrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TrankinggameEverydayrankreward4ProtoArray trankinggameEverydayrankrewardArray {
        get { return _trankinggameEverydayrankrewardArray; }
        set { _trankinggameEverydayrankrewardArray = value; }
      }
      private TrankinggamePlayerattribute4ProtoArray _trankinggamePlayerattributeArray = null;
      /// <summary>
      /// Tag 393 is higher than the 387 on the member declared after it. This again shows that
      /// source order and tag order are unrelated.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(393, IsRequired = false, Name=@"trankinggamePlayerattributeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TrankinggamePlayerattribute4ProtoArray trankinggamePlayerattributeArray {
        get { return _trankinggamePlayerattributeArray; }
        set { _trankinggamePlayerattributeArray = value; }
      }
      private TrankinggameRankinggame4ProtoArray _trankinggameRankinggameArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(387, IsRequired = false, Name=@"trankinggameRankinggameArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TrankinggameRankinggame4ProtoArray trankinggameRankinggameArray {
        get { return _trankinggameRankinggameArray; }
        set { _trankinggameRankinggameArray = value; }
      }
      private TserverGamezone4ProtoArray _tserverGamezoneArray = null;
      /// <summary>
      /// For tag 56 the key is 450 = 3*128+66, giving 0xC2 0x03. Tag 57 on the next member gives
      /// 0xCA 0x03.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(56, IsRequired = false, Name=@"tserverGamezoneArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TserverGamezone4ProtoArray tserverGamezoneArray {
        get { return _tserverGamezoneArray; }
        set { _tserverGamezoneArray = value; }
      }
      private TserverWarzone4ProtoArray _tserverWarzoneArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(57, IsRequired = false, Name=@"tserverWarzoneArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TserverWarzone4ProtoArray tserverWarzoneArray {
        get { return _tserverWarzoneArray; }
        set { _tserverWarzoneArray = value; }
      }
      private TtestcupWorldcup4ProtoArray _ttestcupWorldcupArray = null;
      /// <summary>
      /// Tag 383 opens the 383 to 393 block, immediately below the trankinggame tags 384 to 387.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(383, IsRequired = false, Name=@"ttestcupWorldcupArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtestcupWorldcup4ProtoArray ttestcupWorldcupArray {
        get { return _ttestcupWorldcupArray; }
        set { _ttestcupWorldcupArray = value; }
      }
      private TtimelimitdiscountTimelimitdiscount4ProtoArray _ttimelimitdiscountTimelimitdiscountArray = null;
      /// <summary>
      /// Tags 391 and 392, on this member and the next, form a consecutive pair inside the 383 to
      /// 393 block.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(391, IsRequired = false, Name=@"ttimelimitdiscountTimelimitdiscountArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtimelimitdiscountTimelimitdiscount4ProtoArray ttimelimitdiscountTimelimitdiscountArray {
        get { return _ttimelimitdiscountTimelimitdiscountArray; }
        set { _ttimelimitdiscountTimelimitdiscountArray = value; }
      }
      private TtimelimitdiscountTimelimitdiscounttime4ProtoArray _ttimelimitdiscountTimelimitdiscounttimeArray = null;
      [global::ProtoBuf.ProtoMemberAttribute(392, IsRequired = false, Name=@"ttimelimitdiscountTimelimitdiscounttimeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtimelimitdiscountTimelimitdiscounttime4ProtoArray ttimelimitdiscountTimelimitdiscounttimeArray {
        get { return _ttimelimitdiscountTimelimitdiscounttimeArray; }
        set { _ttimelimitdiscountTimelimitdiscounttimeArray = value; }
      }
      private TtimelimitrecruitBaseconfig4ProtoArray _ttimelimitrecruitBaseconfigArray = null;
      /// <summary>
      /// For tag 377 the key is 3018 = 23*128+74, giving 0xCA 0x17. This tag falls between 363 and
      /// 383, and nothing else in this file uses that range.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(377, IsRequired = false, Name=@"ttimelimitrecruitBaseconfigArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public TtimelimitrecruitBaseconfig4ProtoArray ttimelimitrecruitBaseconfigArray {
        // After reading a payload that lacks tag 377, this getter returns null. Callers must test
        // it before reaching into the table.
        get { return _ttimelimitrecruitBaseconfigArray; }
        // Like every setter in this file, it stores the reference as given with no copy and no
        // validation. Whatever is assigned last is what gets serialized under tag 377.
        set { _ttimelimitrecruitBaseconfigArray = value; }
      }
  }
  
}
