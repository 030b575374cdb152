/*
 * Holds dozens of optional config tables on DbbeansConfig4Proto, each a *4ProtoArray message that
 * protobuf-net reads into or writes out of its own numbered field of the config message. Every
 * member has the same shape: a private field starting at null, a ProtoMember attribute with the
 * wire tag and schema name, a DefaultValue of null, and a property that passes the reference
 * straight through. protobuf-net matches fields by tag, not by declaration order or property name,
 * so the alphabetical order here means nothing on the wire. A table that is missing from a stream
 * leaves its property null, so code reading this config must check each table for null before use.
 */
using net.telderix.gecaoshoulie.mgameproto;

using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    public partial class DbbeansConfig4Proto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Starts as null. It stays null after deserializing a stream with no field 133, and
        /// protobuf-net does not write a null member, so an unset table comes back unset after a
        /// round trip.
        /// </summary>
        private TguardbaseScenebuff4ProtoArray _tguardbaseScenebuffArray = null;
        /// <summary>
        /// Tag 133 identifies this member on the wire. If it changes, bytes written earlier under
        /// 133 are read as an unknown field and this property stays null. With DataFormat.Default
        /// the table is written as a length-delimited embedded message, so its key is (133 &lt;&lt;
        /// 3) | 2 = 1066, which is varint-encoded as 0xAA 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"tguardbaseScenebuffArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(TguardbaseScenebuff4ProtoArray))]
        public TguardbaseScenebuff4ProtoArray tguardbaseScenebuffArray
        {
            // Returns the stored reference itself, with no copying and no lazy creation, so any
            // edit made through the returned object changes this config in place.
            get { return _tguardbaseScenebuffArray; }
            // Takes null without a check. Assigning null clears the table, and the next
            // serialization leaves tag 133 out entirely.
            set { _tguardbaseScenebuffArray = value; }
        }

        /// <summary>
        /// Declared beside the next member only because the members are sorted by name. Tags 206
        /// and 207 happen to be consecutive, but the member after them jumps to 232.
        /// </summary>
        private TguideinfoFunctionopen4ProtoArray _tguideinfoFunctionopenArray = null;
        /// <summary>
        /// Key for tag 206 as an embedded message: 206 * 8 + 2 = 1650, varint bytes 0xF2 0x0C.
        /// Every tag must be unique within DbbeansConfig4Proto, because protobuf-net refuses a type
        /// model with a duplicate field number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(206, IsRequired = false, Name=@"tguideinfoFunctionopenArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TguideinfoFunctionopen4ProtoArray))]
        public TguideinfoFunctionopen4ProtoArray tguideinfoFunctionopenArray
        {
            get { return _tguideinfoFunctionopenArray; }
            set { _tguideinfoFunctionopenArray = value; }
        }

        /// <summary>
        /// Read on its own, apart from tag 206. Either table can be present without the other, and
        /// nothing here checks that their contents agree.
        /// </summary>
        private TguideinfoGuideinfo4ProtoArray _tguideinfoGuideinfoArray = null;
        /// <summary>
        /// The Name text is used only for schema output and name-based formats. The binary stream
        /// carries just 207, so renaming the property or its Name leaves stored data readable,
        /// while changing 207 does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(207, IsRequired = false, Name=@"tguideinfoGuideinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TguideinfoGuideinfo4ProtoArray))]
        public TguideinfoGuideinfo4ProtoArray tguideinfoGuideinfoArray
        {
            // Null until a stream that contains tag 207 is read or a caller assigns a value.
            get { return _tguideinfoGuideinfoArray; }
            set { _tguideinfoGuideinfoArray = value; }
        }

        /// <summary>
        /// Tag 232 stands alone, with no neighbouring tag among the guide members above.
        /// </summary>
        private TguideinfoGuidetrigger4ProtoArray _tguideinfoGuidetriggerArray = null;
        /// <summary>
        /// IsRequired = false lets a stream leave this table out without a deserialization error.
        /// The property then simply keeps its null initial value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(232, IsRequired = false, Name=@"tguideinfoGuidetriggerArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TguideinfoGuidetrigger4ProtoArray))]
        public TguideinfoGuidetrigger4ProtoArray tguideinfoGuidetriggerArray
        {
            // Gives the live reference, so two readers of the same config instance share one table
            // object.
            get { return _tguideinfoGuidetriggerArray; }
            set { _tguideinfoGuidetriggerArray = value; }
        }

        /// <summary>
        /// Sits first of the timbigboss members by name, yet its tag 381 is far above the 189 of
        /// the next member. This shows that tag order and source order are unrelated.
        /// </summary>
        private TimbigbossAibosscoefficient4ProtoArray _timbigbossAibosscoefficientArray = null;
        /// <summary>
        /// Key for tag 381: 381 * 8 + 2 = 3050, sent as 0xEA 0x17. Any tag from 16 to 2047 takes a
        /// two-byte key, so every tag in this class body, 37 to 469, costs the same key size.
        /// </summary>
        [global::ProtoBuf.ProtoMember(381, IsRequired = false, Name=@"timbigbossAibosscoefficientArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TimbigbossAibosscoefficient4ProtoArray))]
        public TimbigbossAibosscoefficient4ProtoArray timbigbossAibosscoefficientArray
        {
            get { return _timbigbossAibosscoefficientArray; }
            set { _timbigbossAibosscoefficientArray = value; }
        }

        /// <summary>
        /// Tag 189 is paired by number with the rank table's 190 further down, even though the two
        /// members are not adjacent in the source.
        /// </summary>
        private TimbigbossBasictable4ProtoArray _timbigbossBasictableArray = null;
        /// <summary>
        /// Moving this member within the class, or reordering members, has no effect on the bytes
        /// produced, because only the 189 here fixes its place in the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"timbigbossBasictableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TimbigbossBasictable4ProtoArray))]
        public TimbigbossBasictable4ProtoArray timbigbossBasictableArray
        {
            // Plain pass-through, so reading this property costs nothing beyond a field load.
            get { return _timbigbossBasictableArray; }
            set { _timbigbossBasictableArray = value; }
        }

        /// <summary>
        /// Tags 247, 248 and 249 run consecutively across this member and the next two, in the same
        /// order as their names.
        /// </summary>
        private TimbigbossBossattribute4ProtoArray _timbigbossBossattributeArray = null;
        /// <summary>
        /// Wire tag 247. A length-delimited field may appear more than once in a stream. For a
        /// message field, protobuf-net merges the later occurrence into the existing object instead
        /// of replacing it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(247, IsRequired = false, Name=@"timbigbossBossattributeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TimbigbossBossattribute4ProtoArray))]
        public TimbigbossBossattribute4ProtoArray timbigbossBossattributeArray
        {
            get { return _timbigbossBossattributeArray; }
            set { _timbigbossBossattributeArray = value; }
        }

        /// <summary>
        /// Second of the 247 to 249 run. Like the rest, it is written only when the property holds
        /// a non-null reference.
        /// </summary>
        private TimbigbossBossopen4ProtoArray _timbigbossBossopenArray = null;
        /// <summary>
        /// Tag 248 must stay fixed once data has been stored with it. A new table needs a fresh
        /// tag, not reuse of this one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(248, IsRequired = false, Name=@"timbigbossBossopenArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TimbigbossBossopen4ProtoArray))]
        public TimbigbossBossopen4ProtoArray timbigbossBossopenArray
        {
            get { return _timbigbossBossopenArray; }
            set { _timbigbossBossopenArray = value; }
        }

        /// <summary>
        /// Last of the consecutive three. Setting it to null removes only tag 249 from the output
        /// and leaves 247 and 248 untouched.
        /// </summary>
        private TimbigbossBosswin4ProtoArray _timbigbossBosswinArray = null;
        /// <summary>
        /// Wire tag 249, key 0xCA 0x0F (249 * 8 + 2 = 1994).
        /// </summary>
        [global::ProtoBuf.ProtoMember(249, IsRequired = false, Name=@"timbigbossBosswinArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TimbigbossBosswin4ProtoArray))]
        public TimbigbossBosswin4ProtoArray timbigbossBosswinArray
        {
            get { return _timbigbossBosswinArray; }
            set { _timbigbossBosswinArray = value; }
        }

        /// <summary>
        /// Tag 281 breaks the run of the boss members above, so the numbering does not track the
        /// name prefix.
        /// </summary>
        private TimbigbossPlayerattribute4ProtoArray _timbigbossPlayerattributeArray = null;
        /// <summary>
        /// Wire tag 281. DataFormat.Default is the only format that fits a message-typed member,
        /// which is why every member here uses it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(281, IsRequired = false, Name=@"timbigbossPlayerattributeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TimbigbossPlayerattribute4ProtoArray))]
        public TimbigbossPlayerattribute4ProtoArray timbigbossPlayerattributeArray
        {
            get { return _timbigbossPlayerattributeArray; }
            set { _timbigbossPlayerattributeArray = value; }
        }

        /// <summary>
        /// Tag 190 follows 189 numerically, though several members separate the two in the source.
        /// </summary>
        private TimbigbossRanktable4ProtoArray _timbigbossRanktableArray = null;
        /// <summary>
        /// Wire tag 190, key 0xF2 0x0B (190 * 8 + 2 = 1522).
        /// </summary>
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"timbigbossRanktableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TimbigbossRanktable4ProtoArray))]
        public TimbigbossRanktable4ProtoArray timbigbossRanktableArray
        {
            get { return _timbigbossRanktableArray; }
            set { _timbigbossRanktableArray = value; }
        }

        /// <summary>
        /// The only member here under the tinvitationcode name prefix. Its tag is 419.
        /// </summary>
        private TinvitationcodeInvitationcode4ProtoArray _tinvitationcodeInvitationcodeArray = null;
        /// <summary>
        /// Wire tag 419. As with the others, a reader built without this member skips the field
        /// rather than failing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(419, IsRequired = false, Name=@"tinvitationcodeInvitationcodeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TinvitationcodeInvitationcode4ProtoArray))]
        public TinvitationcodeInvitationcode4ProtoArray tinvitationcodeInvitationcodeArray
        {
            get { return _tinvitationcodeInvitationcodeArray; }
            set { _tinvitationcodeInvitationcodeArray = value; }
        }

        /// <summary>
        /// First of the titil members. Its tag 253 pairs with 254 on processinfo, while idcinfo,
        /// redisserverinfo and serverinfo use 37 to 39.
        /// </summary>
        private TitilAppinfo4ProtoArray _titilAppinfoArray = null;
        /// <summary>
        /// Wire tag 253, key 0xEA 0x0F (253 * 8 + 2 = 2026).
        /// </summary>
        [global::ProtoBuf.ProtoMember(253, IsRequired = false, Name=@"titilAppinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TitilAppinfo4ProtoArray))]
        public TitilAppinfo4ProtoArray titilAppinfoArray
        {
            get { return _titilAppinfoArray; }
            set { _titilAppinfoArray = value; }
        }

        /// <summary>
        /// Tag 37 is the lowest in this class body. Together with 38 and 39 further down, it forms
        /// a numeric run spread over members that are not next to each other.
        /// </summary>
        private TitilIdcinfo4ProtoArray _titilIdcinfoArray = null;
        /// <summary>
        /// Key for tag 37: 37 * 8 + 2 = 298, sent as 0xAA 0x02. A smaller tag here would not
        /// shorten the key unless it dropped to 15 or below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"titilIdcinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TitilIdcinfo4ProtoArray))]
        public TitilIdcinfo4ProtoArray titilIdcinfoArray
        {
            // Returns null for a stream without tag 37, so lookups on this table need a null guard
            // first.
            get { return _titilIdcinfoArray; }
            set { _titilIdcinfoArray = value; }
        }

        /// <summary>
        /// Tag 254 sits directly after appinfo's 253 in numbering, even though idcinfo lies between
        /// them in the source.
        /// </summary>
        private TitilProcessinfo4ProtoArray _titilProcessinfoArray = null;
        /// <summary>
        /// Wire tag 254, key 0xF2 0x0F (254 * 8 + 2 = 2034).
        /// </summary>
        [global::ProtoBuf.ProtoMember(254, IsRequired = false, Name=@"titilProcessinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TitilProcessinfo4ProtoArray))]
        public TitilProcessinfo4ProtoArray titilProcessinfoArray
        {
            get { return _titilProcessinfoArray; }
            set { _titilProcessinfoArray = value; }
        }

        /// <summary>
        /// Middle member of the 37 to 39 run.
        /// </summary>
        private TitilRedisserverinfo4ProtoArray _titilRedisserverinfoArray = null;
        /// <summary>
        /// Wire tag 38. Its meaning on the wire is fixed by this number alone, not by the class's
        /// declaration order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"titilRedisserverinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TitilRedisserverinfo4ProtoArray))]
        public TitilRedisserverinfo4ProtoArray titilRedisserverinfoArray
        {
            get { return _titilRedisserverinfoArray; }
            set { _titilRedisserverinfoArray = value; }
        }

        /// <summary>
        /// Closes the 37 to 39 run.
        /// </summary>
        private TitilServerinfo4ProtoArray _titilServerinfoArray = null;
        /// <summary>
        /// Wire tag 39, key 0xBA 0x02 (39 * 8 + 2 = 314).
        /// </summary>
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"titilServerinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TitilServerinfo4ProtoArray))]
        public TitilServerinfo4ProtoArray titilServerinfoArray
        {
            // No copy is made, so holding this reference and then assigning a new table through
            // the setter leaves the old reference pointing at the old table.
            get { return _titilServerinfoArray; }
            set { _titilServerinfoArray = value; }
        }

        /// <summary>
        /// The tlegion members take tags from 145 to 161. This one uses 151.
        /// </summary>
        private TlegionAnswer4ProtoArray _tlegionAnswerArray = null;
        /// <summary>
        /// Wire tag 151, key 0xBA 0x09 (151 * 8 + 2 = 1210).
        /// </summary>
        [global::ProtoBuf.ProtoMember(151, IsRequired = false, Name=@"tlegionAnswerArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlegionAnswer4ProtoArray))]
        public TlegionAnswer4ProtoArray tlegionAnswerArray
        {
            get { return _tlegionAnswerArray; }
            set { _tlegionAnswerArray = value; }
        }

        /// <summary>
        /// Tag 158 belongs to the upper part of the tlegion range, together with 159, 160 and 161
        /// on the members that follow by tag.
        /// </summary>
        private TlegionArmygroupboss4ProtoArray _tlegionArmygroupbossArray = null;
        /// <summary>
        /// Wire tag 158. Absent from a stream, it stays null regardless of which other tlegion
        /// tables arrived.
        /// </summary>
        [global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"tlegionArmygroupbossArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlegionArmygroupboss4ProtoArray))]
        public TlegionArmygroupboss4ProtoArray tlegionArmygroupbossArray
        {
            get { return _tlegionArmygroupbossArray; }
            set { _tlegionArmygroupbossArray = value; }
        }

        /// <summary>
        /// Tag 152 is numerically next to answer's 151.
        /// </summary>
        private TlegionArmygroupcrystallucleus4ProtoArray _tlegionArmygroupcrystallucleusArray = null;
        /// <summary>
        /// Wire tag 152, key 0xC2 0x09 (152 * 8 + 2 = 1218).
        /// </summary>
        [global::ProtoBuf.ProtoMember(152, IsRequired = false, Name=@"tlegionArmygroupcrystallucleusArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlegionArmygroupcrystallucleus4ProtoArray))]
        public TlegionArmygroupcrystallucleus4ProtoArray tlegionArmygroupcrystallucleusArray
        {
            get { return _tlegionArmygroupcrystallucleusArray; }
            set { _tlegionArmygroupcrystallucleusArray = value; }
        }

        /// <summary>
        /// The property name and the Name text must keep this exact spelling for any tool that
        /// matches by name. The binary format matches on 159 only.
        /// </summary>
        private TlegionArmygroupmemberrewad4ProtoArray _tlegionArmygroupmemberrewadArray = null;
        /// <summary>
        /// Wire tag 159.
        /// </summary>
        [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"tlegionArmygroupmemberrewadArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlegionArmygroupmemberrewad4ProtoArray))]
        public TlegionArmygroupmemberrewad4ProtoArray tlegionArmygroupmemberrewadArray
        {
            get { return _tlegionArmygroupmemberrewadArray; }
            set { _tlegionArmygroupmemberrewadArray = value; }
        }

        /// <summary>
        /// Tag 160, between 159 and 161 in the tlegion range.
        /// </summary>
        private TlegionArmygrouprankreward4ProtoArray _tlegionArmygrouprankrewardArray = null;
        /// <summary>
        /// Wire tag 160, key 0x82 0x0A (160 * 8 + 2 = 1282).
        /// </summary>
        [global::ProtoBuf.ProtoMember(160, IsRequired = false, Name=@"tlegionArmygrouprankrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlegionArmygrouprankreward4ProtoArray))]
        public TlegionArmygrouprankreward4ProtoArray tlegionArmygrouprankrewardArray
        {
            get { return _tlegionArmygrouprankrewardArray; }
            set { _tlegionArmygrouprankrewardArray = value; }
        }

        /// <summary>
        /// Tag 145 is the lowest of the tlegion members. Tags 146 to 149 follow on donationform,
        /// healthdegree, positionchart and train.
        /// </summary>
        private TlegionBasetable4ProtoArray _tlegionBasetableArray = null;
        /// <summary>
        /// Wire tag 145.
        /// </summary>
        [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"tlegionBasetableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlegionBasetable4ProtoArray))]
        public TlegionBasetable4ProtoArray tlegionBasetableArray
        {
            get { return _tlegionBasetableArray; }
            set { _tlegionBasetableArray = value; }
        }

        /// <summary>
        /// Tag 161 is the highest of the tlegion members.
        /// </summary>
        private TlegionBosslevel4ProtoArray _tlegionBosslevelArray = null;
        /// <summary>
        /// Wire tag 161. Changing it to a value already taken in this class makes protobuf-net
        /// refuse the model, not silently merge the two tables.
        /// </summary>
        [global::ProtoBuf.ProtoMember(161, IsRequired = false, Name=@"tlegionBosslevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlegionBosslevel4ProtoArray))]
        public TlegionBosslevel4ProtoArray tlegionBosslevelArray
        {
            get { return _tlegionBosslevelArray; }
            set { _tlegionBosslevelArray = value; }
        }

        /// <summary>
        /// Tag 146 follows basetable's 145.
        /// </summary>
        private TlegionDonationform4ProtoArray _tlegionDonationformArray = null;
        /// <summary>
        /// Wire tag 146, key 0x92 0x09 (146 * 8 + 2 = 1170).
        /// </summary>
        [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name=@"tlegionDonationformArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlegionDonationform4ProtoArray))]
        public TlegionDonationform4ProtoArray tlegionDonationformArray
        {
            get { return _tlegionDonationformArray; }
            set { _tlegionDonationformArray = value; }
        }

        /// <summary>
        /// Tag 147.
        /// </summary>
        private TlegionHealthdegree4ProtoArray _tlegionHealthdegreeArray = null;
        /// <summary>
        /// Wire tag 147. IsRequired = false means a stream lacking it is still a valid config.
        /// </summary>
        [global::ProtoBuf.ProtoMember(147, IsRequired = false, Name=@"tlegionHealthdegreeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlegionHealthdegree4ProtoArray))]
        public TlegionHealthdegree4ProtoArray tlegionHealthdegreeArray
        {
            get { return _tlegionHealthdegreeArray; }
            set { _tlegionHealthdegreeArray = value; }
        }

        /// <summary>
        /// Tag 148.
        /// </summary>
        private TlegionPositionchart4ProtoArray _tlegionPositionchartArray = null;
        /// <summary>
        /// Wire tag 148.
        /// </summary>
        [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name=@"tlegionPositionchartArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlegionPositionchart4ProtoArray))]
        public TlegionPositionchart4ProtoArray tlegionPositionchartArray
        {
            get { return _tlegionPositionchartArray; }
            set { _tlegionPositionchartArray = value; }
        }

        /// <summary>
        /// Tag 153 extends the 151 to 152 run begun by answer and crystallucleus.
        /// </summary>
        private TlegionQuestionbank4ProtoArray _tlegionQuestionbankArray = null;
        /// <summary>
        /// Wire tag 153, key 0xCA 0x09 (153 * 8 + 2 = 1226).
        /// </summary>
        [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"tlegionQuestionbankArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlegionQuestionbank4ProtoArray))]
        public TlegionQuestionbank4ProtoArray tlegionQuestionbankArray
        {
            get { return _tlegionQuestionbankArray; }
            set { _tlegionQuestionbankArray = value; }
        }

        /// <summary>
        /// Tag 149 ends the 145 to 149 run.
        /// </summary>
        private TlegionTrain4ProtoArray _tlegionTrainArray = null;
        /// <summary>
        /// Wire tag 149.
        /// </summary>
        [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"tlegionTrainArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlegionTrain4ProtoArray))]
        public TlegionTrain4ProtoArray tlegionTrainArray
        {
            get { return _tlegionTrainArray; }
            set { _tlegionTrainArray = value; }
        }

        /// <summary>
        /// Tag 270. The three tlimittest members use 270, 204 and 138, so there is no numeric
        /// pattern to extend when adding another.
        /// </summary>
        private TlimittestBossattribute4ProtoArray _tlimittestBossattributeArray = null;
        /// <summary>
        /// Wire tag 270, key 0xF2 0x10 (270 * 8 + 2 = 2162).
        /// </summary>
        [global::ProtoBuf.ProtoMember(270, IsRequired = false, Name=@"tlimittestBossattributeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlimittestBossattribute4ProtoArray))]
        public TlimittestBossattribute4ProtoArray tlimittestBossattributeArray
        {
            get { return _tlimittestBossattributeArray; }
            set { _tlimittestBossattributeArray = value; }
        }

        /// <summary>
        /// Tag 204 is one below loading's 205, although the two have different name prefixes.
        /// </summary>
        private TlimittestLimitactivity4ProtoArray _tlimittestLimitactivityArray = null;
        /// <summary>
        /// Wire tag 204.
        /// </summary>
        [global::ProtoBuf.ProtoMember(204, IsRequired = false, Name=@"tlimittestLimitactivityArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlimittestLimitactivity4ProtoArray))]
        public TlimittestLimitactivity4ProtoArray tlimittestLimitactivityArray
        {
            get { return _tlimittestLimitactivityArray; }
            set { _tlimittestLimitactivityArray = value; }
        }

        /// <summary>
        /// Tag 138.
        /// </summary>
        private TlimittestTlimittest4ProtoArray _tlimittestTlimittestArray = null;
        /// <summary>
        /// Wire tag 138, key 0xD2 0x08 (138 * 8 + 2 = 1106).
        /// </summary>
        [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"tlimittestTlimittestArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlimittestTlimittest4ProtoArray))]
        public TlimittestTlimittest4ProtoArray tlimittestTlimittestArray
        {
            get { return _tlimittestTlimittestArray; }
            set { _tlimittestTlimittestArray = value; }
        }

        /// <summary>
        /// Tag 205 falls between limitactivity's 204 and the guide member's 206 in numbering.
        /// </summary>
        private TloadingLoading4ProtoArray _tloadingLoadingArray = null;
        /// <summary>
        /// Wire tag 205.
        /// </summary>
        [global::ProtoBuf.ProtoMember(205, IsRequired = false, Name=@"tloadingLoadingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TloadingLoading4ProtoArray))]
        public TloadingLoading4ProtoArray tloadingLoadingArray
        {
            get { return _tloadingLoadingArray; }
            set { _tloadingLoadingArray = value; }
        }

        /// <summary>
        /// Tag 395.
        /// </summary>
        private TloadingReferroleinfo4ProtoArray _tloadingReferroleinfoArray = null;
        /// <summary>
        /// Wire tag 395. Setting the property to null drops the whole table from the next write;
        /// there is no partial clear.
        /// </summary>
        [global::ProtoBuf.ProtoMember(395, IsRequired = false, Name=@"tloadingReferroleinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TloadingReferroleinfo4ProtoArray))]
        public TloadingReferroleinfo4ProtoArray tloadingReferroleinfoArray
        {
            get { return _tloadingReferroleinfoArray; }
            set { _tloadingReferroleinfoArray = value; }
        }

        /// <summary>
        /// Tag 229.
        /// </summary>
        private TloadingpopupwindowLoadingpopupwindow4ProtoArray _tloadingpopupwindowLoadingpopupwindowArray = null;
        /// <summary>
        /// Wire tag 229, key 0xAA 0x0E (229 * 8 + 2 = 1834).
        /// </summary>
        [global::ProtoBuf.ProtoMember(229, IsRequired = false, Name=@"tloadingpopupwindowLoadingpopupwindowArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TloadingpopupwindowLoadingpopupwindow4ProtoArray))]
        public TloadingpopupwindowLoadingpopupwindow4ProtoArray tloadingpopupwindowLoadingpopupwindowArray
        {
            get { return _tloadingpopupwindowLoadingpopupwindowArray; }
            set { _tloadingpopupwindowLoadingpopupwindowArray = value; }
        }

        /// <summary>
        /// Tag 219.
        /// </summary>
        private TloadingsevendayLoadingsevenday4ProtoArray _tloadingsevendayLoadingsevendayArray = null;
        /// <summary>
        /// Wire tag 219.
        /// </summary>
        [global::ProtoBuf.ProtoMember(219, IsRequired = false, Name=@"tloadingsevendayLoadingsevendayArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TloadingsevendayLoadingsevenday4ProtoArray))]
        public TloadingsevendayLoadingsevenday4ProtoArray tloadingsevendayLoadingsevendayArray
        {
            get { return _tloadingsevendayLoadingsevendayArray; }
            set { _tloadingsevendayLoadingsevendayArray = value; }
        }

        /// <summary>
        /// Tag 243, unrelated numerically to the tlottery run of 117 to 119 that follows.
        /// </summary>
        private TlotteryItembag4ProtoArray _tlotteryItembagArray = null;
        /// <summary>
        /// Wire tag 243.
        /// </summary>
        [global::ProtoBuf.ProtoMember(243, IsRequired = false, Name=@"tlotteryItembagArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlotteryItembag4ProtoArray))]
        public TlotteryItembag4ProtoArray tlotteryItembagArray
        {
            get { return _tlotteryItembagArray; }
            set { _tlotteryItembagArray = value; }
        }

        /// <summary>
        /// Tags 117, 118 and 119 run consecutively across this member and the next two.
        /// </summary>
        private TlotteryMakeequipment4ProtoArray _tlotteryMakeequipmentArray = null;
        /// <summary>
        /// Wire tag 117, key 0xAA 0x07 (117 * 8 + 2 = 938).
        /// </summary>
        [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"tlotteryMakeequipmentArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlotteryMakeequipment4ProtoArray))]
        public TlotteryMakeequipment4ProtoArray tlotteryMakeequipmentArray
        {
            get { return _tlotteryMakeequipmentArray; }
            set { _tlotteryMakeequipmentArray = value; }
        }

        /// <summary>
        /// Middle of the 117 to 119 run.
        /// </summary>
        private TlotteryRecruit4ProtoArray _tlotteryRecruitArray = null;
        /// <summary>
        /// Wire tag 118.
        /// </summary>
        [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"tlotteryRecruitArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlotteryRecruit4ProtoArray))]
        public TlotteryRecruit4ProtoArray tlotteryRecruitArray
        {
            get { return _tlotteryRecruitArray; }
            set { _tlotteryRecruitArray = value; }
        }

        /// <summary>
        /// End of the 117 to 119 run.
        /// </summary>
        private TlotteryRecruitequipmentodds4ProtoArray _tlotteryRecruitequipmentoddsArray = null;
        /// <summary>
        /// Wire tag 119.
        /// </summary>
        [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"tlotteryRecruitequipmentoddsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlotteryRecruitequipmentodds4ProtoArray))]
        public TlotteryRecruitequipmentodds4ProtoArray tlotteryRecruitequipmentoddsArray
        {
            get { return _tlotteryRecruitequipmentoddsArray; }
            set { _tlotteryRecruitequipmentoddsArray = value; }
        }

        /// <summary>
        /// Tag 417 sits outside the tlottery run and next to the tmine block's 411 to 416 in
        /// numbering.
        /// </summary>
        private TlotteryRecruitmakeequippreview4ProtoArray _tlotteryRecruitmakeequippreviewArray = null;
        /// <summary>
        /// Wire tag 417.
        /// </summary>
        [global::ProtoBuf.ProtoMember(417, IsRequired = false, Name=@"tlotteryRecruitmakeequippreviewArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TlotteryRecruitmakeequippreview4ProtoArray))]
        public TlotteryRecruitmakeequippreview4ProtoArray tlotteryRecruitmakeequippreviewArray
        {
            get { return _tlotteryRecruitmakeequippreviewArray; }
            set { _tlotteryRecruitmakeequippreviewArray = value; }
        }

        /// <summary>
        /// Tag 441 is the only tmine tag outside the consecutive 411 to 416 block below.
        /// </summary>
        private TmineAttrattenuation4ProtoArray _tmineAttrattenuationArray = null;
        /// <summary>
        /// Wire tag 441, key 0xCA 0x1B (441 * 8 + 2 = 3530).
        /// </summary>
        [global::ProtoBuf.ProtoMember(441, IsRequired = false, Name=@"tmineAttrattenuationArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmineAttrattenuation4ProtoArray))]
        public TmineAttrattenuation4ProtoArray tmineAttrattenuationArray
        {
            get { return _tmineAttrattenuationArray; }
            set { _tmineAttrattenuationArray = value; }
        }

        /// <summary>
        /// Starts the 411 to 416 block, which runs in the same order as the member names through
        /// transformation.
        /// </summary>
        private TmineIntimacyplus4ProtoArray _tmineIntimacyplusArray = null;
        /// <summary>
        /// Wire tag 411.
        /// </summary>
        [global::ProtoBuf.ProtoMember(411, IsRequired = false, Name=@"tmineIntimacyplusArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmineIntimacyplus4ProtoArray))]
        public TmineIntimacyplus4ProtoArray tmineIntimacyplusArray
        {
            get { return _tmineIntimacyplusArray; }
            set { _tmineIntimacyplusArray = value; }
        }

        /// <summary>
        /// Tag 412.
        /// </summary>
        private TmineMinebasics4ProtoArray _tmineMinebasicsArray = null;
        /// <summary>
        /// Wire tag 412.
        /// </summary>
        [global::ProtoBuf.ProtoMember(412, IsRequired = false, Name=@"tmineMinebasicsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmineMinebasics4ProtoArray))]
        public TmineMinebasics4ProtoArray tmineMinebasicsArray
        {
            get { return _tmineMinebasicsArray; }
            set { _tmineMinebasicsArray = value; }
        }

        /// <summary>
        /// Tag 413.
        /// </summary>
        private TmineMineopen4ProtoArray _tmineMineopenArray = null;
        /// <summary>
        /// Wire tag 413.
        /// </summary>
        [global::ProtoBuf.ProtoMember(413, IsRequired = false, Name=@"tmineMineopenArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmineMineopen4ProtoArray))]
        public TmineMineopen4ProtoArray tmineMineopenArray
        {
            get { return _tmineMineopenArray; }
            set { _tmineMineopenArray = value; }
        }

        /// <summary>
        /// Tag 414.
        /// </summary>
        private TmineMineyield4ProtoArray _tmineMineyieldArray = null;
        /// <summary>
        /// Wire tag 414.
        /// </summary>
        [global::ProtoBuf.ProtoMember(414, IsRequired = false, Name=@"tmineMineyieldArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmineMineyield4ProtoArray))]
        public TmineMineyield4ProtoArray tmineMineyieldArray
        {
            get { return _tmineMineyieldArray; }
            set { _tmineMineyieldArray = value; }
        }

        /// <summary>
        /// Tag 415.
        /// </summary>
        private TmineMysteriousmine4ProtoArray _tmineMysteriousmineArray = null;
        /// <summary>
        /// Wire tag 415.
        /// </summary>
        [global::ProtoBuf.ProtoMember(415, IsRequired = false, Name=@"tmineMysteriousmineArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmineMysteriousmine4ProtoArray))]
        public TmineMysteriousmine4ProtoArray tmineMysteriousmineArray
        {
            get { return _tmineMysteriousmineArray; }
            set { _tmineMysteriousmineArray = value; }
        }

        /// <summary>
        /// Tag 416 closes the tmine block.
        /// </summary>
        private TmineTransformation4ProtoArray _tmineTransformationArray = null;
        /// <summary>
        /// Wire tag 416, key 0x82 0x1A (416 * 8 + 2 = 3330).
        /// </summary>
        [global::ProtoBuf.ProtoMember(416, IsRequired = false, Name=@"tmineTransformationArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmineTransformation4ProtoArray))]
        public TmineTransformation4ProtoArray tmineTransformationArray
        {
            get { return _tmineTransformationArray; }
            set { _tmineTransformationArray = value; }
        }

        /// <summary>
        /// The tmodel tags 42 to 46 are consecutive but interleaved by name with 296, 449 and 291.
        /// </summary>
        private TmodelActiondescinfo4ProtoArray _tmodelActiondescinfoArray = null;
        /// <summary>
        /// Wire tag 42, key 0xD2 0x02 (42 * 8 + 2 = 338).
        /// </summary>
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"tmodelActiondescinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmodelActiondescinfo4ProtoArray))]
        public TmodelActiondescinfo4ProtoArray tmodelActiondescinfoArray
        {
            get { return _tmodelActiondescinfoArray; }
            set { _tmodelActiondescinfoArray = value; }
        }

        /// <summary>
        /// Tag 43.
        /// </summary>
        private TmodelActionreqinfo4ProtoArray _tmodelActionreqinfoArray = null;
        /// <summary>
        /// Wire tag 43.
        /// </summary>
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"tmodelActionreqinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmodelActionreqinfo4ProtoArray))]
        public TmodelActionreqinfo4ProtoArray tmodelActionreqinfoArray
        {
            get { return _tmodelActionreqinfoArray; }
            set { _tmodelActionreqinfoArray = value; }
        }

        /// <summary>
        /// Tag 296, well outside the 42 to 46 run of its neighbours.
        /// </summary>
        private TmodelCommoneffectinfo4ProtoArray _tmodelCommoneffectinfoArray = null;
        /// <summary>
        /// Wire tag 296.
        /// </summary>
        [global::ProtoBuf.ProtoMember(296, IsRequired = false, Name=@"tmodelCommoneffectinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmodelCommoneffectinfo4ProtoArray))]
        public TmodelCommoneffectinfo4ProtoArray tmodelCommoneffectinfoArray
        {
            get { return _tmodelCommoneffectinfoArray; }
            set { _tmodelCommoneffectinfoArray = value; }
        }

        /// <summary>
        /// Tag 449.
        /// </summary>
        private TmodelEffectmaininfo4ProtoArray _tmodelEffectmaininfoArray = null;
        /// <summary>
        /// Wire tag 449.
        /// </summary>
        [global::ProtoBuf.ProtoMember(449, IsRequired = false, Name=@"tmodelEffectmaininfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmodelEffectmaininfo4ProtoArray))]
        public TmodelEffectmaininfo4ProtoArray tmodelEffectmaininfoArray
        {
            get { return _tmodelEffectmaininfoArray; }
            set { _tmodelEffectmaininfoArray = value; }
        }

        /// <summary>
        /// Tag 44.
        /// </summary>
        private TmodelEffectreqdetail4ProtoArray _tmodelEffectreqdetailArray = null;
        /// <summary>
        /// Wire tag 44.
        /// </summary>
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"tmodelEffectreqdetailArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmodelEffectreqdetail4ProtoArray))]
        public TmodelEffectreqdetail4ProtoArray tmodelEffectreqdetailArray
        {
            get { return _tmodelEffectreqdetailArray; }
            set { _tmodelEffectreqdetailArray = value; }
        }

        /// <summary>
        /// Tag 45.
        /// </summary>
        private TmodelEffectreqinfo4ProtoArray _tmodelEffectreqinfoArray = null;
        /// <summary>
        /// Wire tag 45.
        /// </summary>
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"tmodelEffectreqinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmodelEffectreqinfo4ProtoArray))]
        public TmodelEffectreqinfo4ProtoArray tmodelEffectreqinfoArray
        {
            get { return _tmodelEffectreqinfoArray; }
            set { _tmodelEffectreqinfoArray = value; }
        }

        /// <summary>
        /// The Name and property keep this exact spelling. Tag 291 is what the binary stream uses.
        /// </summary>
        private TmodelEffectzhanshiinfo4ProtoArray _tmodelEffectzhanshiinfoArray = null;
        /// <summary>
        /// Wire tag 291.
        /// </summary>
        [global::ProtoBuf.ProtoMember(291, IsRequired = false, Name=@"tmodelEffectzhanshiinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmodelEffectzhanshiinfo4ProtoArray))]
        public TmodelEffectzhanshiinfo4ProtoArray tmodelEffectzhanshiinfoArray
        {
            get { return _tmodelEffectzhanshiinfoArray; }
            set { _tmodelEffectzhanshiinfoArray = value; }
        }

        /// <summary>
        /// Tag 46 ends the 42 to 46 run.
        /// </summary>
        private TmodelNodedisplaysetting4ProtoArray _tmodelNodedisplaysettingArray = null;
        /// <summary>
        /// Wire tag 46.
        /// </summary>
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"tmodelNodedisplaysettingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmodelNodedisplaysetting4ProtoArray))]
        public TmodelNodedisplaysetting4ProtoArray tmodelNodedisplaysettingArray
        {
            get { return _tmodelNodedisplaysettingArray; }
            set { _tmodelNodedisplaysettingArray = value; }
        }

        /// <summary>
        /// Tag 442.
        /// </summary>
        private TmusicAssistantvolume4ProtoArray _tmusicAssistantvolumeArray = null;
        /// <summary>
        /// Wire tag 442.
        /// </summary>
        [global::ProtoBuf.ProtoMember(442, IsRequired = false, Name=@"tmusicAssistantvolumeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmusicAssistantvolume4ProtoArray))]
        public TmusicAssistantvolume4ProtoArray tmusicAssistantvolumeArray
        {
            get { return _tmusicAssistantvolumeArray; }
            set { _tmusicAssistantvolumeArray = value; }
        }

        /// <summary>
        /// Tag 241.
        /// </summary>
        private TmusicMusic4ProtoArray _tmusicMusicArray = null;
        /// <summary>
        /// Wire tag 241.
        /// </summary>
        [global::ProtoBuf.ProtoMember(241, IsRequired = false, Name=@"tmusicMusicArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmusicMusic4ProtoArray))]
        public TmusicMusic4ProtoArray tmusicMusicArray
        {
            get { return _tmusicMusicArray; }
            set { _tmusicMusicArray = value; }
        }

        /// <summary>
        /// Tag 275.
        /// </summary>
        private TmusicUi4ProtoArray _tmusicUiArray = null;
        /// <summary>
        /// Wire tag 275.
        /// </summary>
        [global::ProtoBuf.ProtoMember(275, IsRequired = false, Name=@"tmusicUiArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmusicUi4ProtoArray))]
        public TmusicUi4ProtoArray tmusicUiArray
        {
            get { return _tmusicUiArray; }
            set { _tmusicUiArray = value; }
        }

        /// <summary>
        /// Tag 267.
        /// </summary>
        private TmusicVolume4ProtoArray _tmusicVolumeArray = null;
        /// <summary>
        /// Wire tag 267.
        /// </summary>
        [global::ProtoBuf.ProtoMember(267, IsRequired = false, Name=@"tmusicVolumeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TmusicVolume4ProtoArray))]
        public TmusicVolume4ProtoArray tmusicVolumeArray
        {
            get { return _tmusicVolumeArray; }
            set { _tmusicVolumeArray = value; }
        }

        /// <summary>
        /// Tags 300 to 304 run consecutively across the five tnewerreward members, in name order.
        /// </summary>
        private TnewerrewardNewerintegral4ProtoArray _tnewerrewardNewerintegralArray = null;
        /// <summary>
        /// Wire tag 300, key 0xE2 0x12 (300 * 8 + 2 = 2402).
        /// </summary>
        [global::ProtoBuf.ProtoMember(300, IsRequired = false, Name=@"tnewerrewardNewerintegralArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TnewerrewardNewerintegral4ProtoArray))]
        public TnewerrewardNewerintegral4ProtoArray tnewerrewardNewerintegralArray
        {
            get { return _tnewerrewardNewerintegralArray; }
            set { _tnewerrewardNewerintegralArray = value; }
        }

        /// <summary>
        /// Tag 301.
        /// </summary>
        private TnewerrewardNewerloadingreward4ProtoArray _tnewerrewardNewerloadingrewardArray = null;
        /// <summary>
        /// Wire tag 301.
        /// </summary>
        [global::ProtoBuf.ProtoMember(301, IsRequired = false, Name=@"tnewerrewardNewerloadingrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TnewerrewardNewerloadingreward4ProtoArray))]
        public TnewerrewardNewerloadingreward4ProtoArray tnewerrewardNewerloadingrewardArray
        {
            get { return _tnewerrewardNewerloadingrewardArray; }
            set { _tnewerrewardNewerloadingrewardArray = value; }
        }

        /// <summary>
        /// Tag 302.
        /// </summary>
        private TnewerrewardNewerreward4ProtoArray _tnewerrewardNewerrewardArray = null;
        /// <summary>
        /// Wire tag 302.
        /// </summary>
        [global::ProtoBuf.ProtoMember(302, IsRequired = false, Name=@"tnewerrewardNewerrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TnewerrewardNewerreward4ProtoArray))]
        public TnewerrewardNewerreward4ProtoArray tnewerrewardNewerrewardArray
        {
            get { return _tnewerrewardNewerrewardArray; }
            set { _tnewerrewardNewerrewardArray = value; }
        }

        /// <summary>
        /// Tag 303.
        /// </summary>
        private TnewerrewardNewerrewardcondition4ProtoArray _tnewerrewardNewerrewardconditionArray = null;
        /// <summary>
        /// Wire tag 303.
        /// </summary>
        [global::ProtoBuf.ProtoMember(303, IsRequired = false, Name=@"tnewerrewardNewerrewardconditionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TnewerrewardNewerrewardcondition4ProtoArray))]
        public TnewerrewardNewerrewardcondition4ProtoArray tnewerrewardNewerrewardconditionArray
        {
            get { return _tnewerrewardNewerrewardconditionArray; }
            set { _tnewerrewardNewerrewardconditionArray = value; }
        }

        /// <summary>
        /// Tag 304 closes the tnewerreward run.
        /// </summary>
        private TnewerrewardNewerrewardopen4ProtoArray _tnewerrewardNewerrewardopenArray = null;
        /// <summary>
        /// Wire tag 304.
        /// </summary>
        [global::ProtoBuf.ProtoMember(304, IsRequired = false, Name=@"tnewerrewardNewerrewardopenArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TnewerrewardNewerrewardopen4ProtoArray))]
        public TnewerrewardNewerrewardopen4ProtoArray tnewerrewardNewerrewardopenArray
        {
            get { return _tnewerrewardNewerrewardopenArray; }
            set { _tnewerrewardNewerrewardopenArray = value; }
        }

        /// <summary>
        /// Tag 405.
        /// </summary>
        private ToutputpreviewOutputpreview4ProtoArray _toutputpreviewOutputpreviewArray = null;
        /// <summary>
        /// Wire tag 405.
        /// </summary>
        [global::ProtoBuf.ProtoMember(405, IsRequired = false, Name=@"toutputpreviewOutputpreviewArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ToutputpreviewOutputpreview4ProtoArray))]
        public ToutputpreviewOutputpreview4ProtoArray toutputpreviewOutputpreviewArray
        {
            get { return _toutputpreviewOutputpreviewArray; }
            set { _toutputpreviewOutputpreviewArray = value; }
        }

        /// <summary>
        /// Tags 468 and 469 on the two tpet members are the highest in this class body.
        /// </summary>
        private TpetFollowset4ProtoArray _tpetFollowsetArray = null;
        /// <summary>
        /// Wire tag 468.
        /// </summary>
        [global::ProtoBuf.ProtoMember(468, IsRequired = false, Name=@"tpetFollowsetArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TpetFollowset4ProtoArray))]
        public TpetFollowset4ProtoArray tpetFollowsetArray
        {
            get { return _tpetFollowsetArray; }
            set { _tpetFollowsetArray = value; }
        }

        /// <summary>
        /// Tag 469 is the largest here.
        /// </summary>
        private TpetPetinfo4ProtoArray _tpetPetinfoArray = null;
        /// <summary>
        /// Key for tag 469: 469 * 8 + 2 = 3754, sent as 0xAA 0x1D. Tags up to 2047 still fit a
        /// two-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(469, IsRequired = false, Name=@"tpetPetinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TpetPetinfo4ProtoArray))]
        public TpetPetinfo4ProtoArray tpetPetinfoArray
        {
            // Like every getter here, it returns null when the stream lacked this tag or the
            // property was never assigned.
            get { return _tpetPetinfoArray; }
            // Assigning replaces the table reference outright. Nothing merges the new entries with
            // the old ones.
            set { _tpetPetinfoArray = value; }
        }
    }

}
