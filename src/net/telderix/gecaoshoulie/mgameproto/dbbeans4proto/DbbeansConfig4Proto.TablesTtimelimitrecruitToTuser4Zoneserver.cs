#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    public partial class DbbeansConfig4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 378 is this property's identity on the wire. For a nested message the wire type is
        /// 2, so the field key is 378 shifted left three bits plus 2, which is 3026 and takes two
        /// varint bytes. Renumbering the tag makes previously written data unreadable into this
        /// property, because the old field would land on another member or be kept as unknown.
        /// </summary>
        [global::ProtoBuf.ProtoMember(378, IsRequired = false, Name=@"ttimelimitrecruitBoxArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitBox4ProtoArray ttimelimitrecruitBoxArray
        {
            // Returns whatever was last stored, with no lazy creation. Code that reads elements
            // from the result should be ready for null, which is the value the DefaultValue
            // attribute declares as the default.
            get { return _ttimelimitrecruitBoxArray; }
            // Accepts null as well as a populated object. Because DefaultValue(null) is declared,
            // a null here makes protobuf-net leave tag 378 out entirely on the next serialization,
            // rather than writing an empty sub-message.
            set { _ttimelimitrecruitBoxArray = value; }
        }

        /// <summary>
        /// IsRequired = false lets a message that lacks tag 379 deserialize without error. In that
        /// case the property keeps whatever value the instance held before reading began.
        /// </summary>
        [global::ProtoBuf.ProtoMember(379, IsRequired = false, Name=@"ttimelimitrecruitOddsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitOdds4ProtoArray ttimelimitrecruitOddsArray
        {
            get { return _ttimelimitrecruitOddsArray; }
            // Assigning replaces the reference outright and merges nothing. Contrast this with
            // deserialization, where protobuf-net folds a repeated tag into the object already
            // held.
            set { _ttimelimitrecruitOddsArray = value; }
        }

        /// <summary>
        /// Name only supplies the field name used where protobuf-net emits or reads a schema. It
        /// takes no part in the binary key, so renaming it leaves existing encoded data readable,
        /// whereas changing tag 380 would not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(380, IsRequired = false, Name=@"ttimelimitrecruitShowArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitShow4ProtoArray ttimelimitrecruitShowArray
        {
            get { return _ttimelimitrecruitShowArray; }
            set { _ttimelimitrecruitShowArray = value; }
        }

        /// <summary>
        /// Tags in this file do not run in sequence: 380 is followed here by 421 and then 471. What
        /// must hold is that no other member of DbbeansConfig4Proto uses 421, because protobuf-net
        /// rejects a type whose members share a field number when it builds its model for that
        /// type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(421, IsRequired = false, Name=@"ttimelimitrecruitTimesrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitTimesreward4ProtoArray ttimelimitrecruitTimesrewardArray
        {
            get { return _ttimelimitrecruitTimesrewardArray; }
            // Touches only this field, so setting properties in any order gives the same object,
            // and no property here depends on another being set first.
            set { _ttimelimitrecruitTimesrewardArray = value; }
        }

        [global::ProtoBuf.ProtoMember(471, IsRequired = false, Name=@"tuserQuavelorArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserQuavelor4ProtoArray tuserQuavelorArray
        {
            get { return _tuserQuavelorArray; }
            set { _tuserQuavelorArray = value; }
        }

        /// <summary>
        /// Tag 85 is the lowest number in this file. Like every tag here it is above 15, so its
        /// key, 85 × 8 + 2 = 682, is encoded in two bytes; only tags 1 to 15 fit a one-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"tuserGameuserArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserGameuser4ProtoArray tuserGameuserArray
        {
            get { return _tuserGameuserArray; }
            set { _tuserGameuserArray = value; }
        }

        /// <summary>
        /// DataFormat.Default on a class-typed member means the sub-message is written
        /// length-prefixed: first the key, then the byte length of the nested payload, then the
        /// payload. A reader that does not know tag 86 can therefore skip it intact.
        /// </summary>
        [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"tuserGuestinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserGuestinfo4ProtoArray tuserGuestinfoArray
        {
            get { return _tuserGuestinfoArray; }
            set { _tuserGuestinfoArray = value; }
        }

        [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"tuserLogininfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserLogininfo4ProtoArray tuserLogininfoArray
        {
            get { return _tuserLogininfoArray; }
            set { _tuserLogininfoArray = value; }
        }

        /// <summary>
        /// If tag 88 appears more than once in one input, protobuf-net merges the later nested
        /// message into the object this property already holds instead of replacing it. This
        /// follows the protobuf rule for embedded-message fields, so the result can combine data
        /// from both occurrences.
        /// </summary>
        [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"tuserPwdinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserPwdinfo4ProtoArray tuserPwdinfoArray
        {
            get { return _tuserPwdinfoArray; }
            set { _tuserPwdinfoArray = value; }
        }

        [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"tuserReginfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserReginfo4ProtoArray tuserReginfoArray
        {
            get { return _tuserReginfoArray; }
            set { _tuserReginfoArray = value; }
        }

        [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"tuserResetpwdlogArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserResetpwdlog4ProtoArray tuserResetpwdlogArray
        {
            get { return _tuserResetpwdlogArray; }
            set { _tuserResetpwdlogArray = value; }
        }

        /// <summary>
        /// Tag 290 sits between 289 further down and 294 further down, while properties tagged in
        /// the 80s and 90s appear both above and below it. The wire layout is fixed by tag, not by
        /// position, so moving this block does not change the encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(290, IsRequired = false, Name=@"tuserTaiqiuserArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserTaiqiuser4ProtoArray tuserTaiqiuserArray
        {
            get { return _tuserTaiqiuserArray; }
            set { _tuserTaiqiuserArray = value; }
        }

        /// <summary>
        /// Tags 375 and 376 are adjacent numbers but encode independently. Each of the two
        /// properties is present or absent on its own, and a null in one has no effect on whether
        /// the other is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(375, IsRequired = false, Name=@"tuser4WorldrecordCodepackArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordCodepack4ProtoArray tuser4WorldrecordCodepackArray
        {
            get { return _tuser4WorldrecordCodepackArray; }
            set { _tuser4WorldrecordCodepackArray = value; }
        }

        [global::ProtoBuf.ProtoMember(376, IsRequired = false, Name=@"tuser4WorldrecordCodepackfetchrecordArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordCodepackfetchrecord4ProtoArray tuser4WorldrecordCodepackfetchrecordArray
        {
            get { return _tuser4WorldrecordCodepackfetchrecordArray; }
            set { _tuser4WorldrecordCodepackfetchrecordArray = value; }
        }

        /// <summary>
        /// Tags 471, 472 and 473 give keys 3770, 3778 and 3786 (tag × 8 + 2). All three are below
        /// 16384 and so take two varint bytes each, the same as every other key in this file.
        /// </summary>
        [global::ProtoBuf.ProtoMember(472, IsRequired = false, Name=@"tuser4WorldrecordQuavelororderArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordQuavelororder4ProtoArray tuser4WorldrecordQuavelororderArray
        {
            get { return _tuser4WorldrecordQuavelororderArray; }
            set { _tuser4WorldrecordQuavelororderArray = value; }
        }

        [global::ProtoBuf.ProtoMember(473, IsRequired = false, Name=@"tuser4WorldrecordQuavelorpaynotifyArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordQuavelorpaynotify4ProtoArray tuser4WorldrecordQuavelorpaynotifyArray
        {
            get { return _tuser4WorldrecordQuavelorpaynotifyArray; }
            set { _tuser4WorldrecordQuavelorpaynotifyArray = value; }
        }

        /// <summary>
        /// Tags 364 to 368 belong to five properties spread over this file, with tag 403 placed
        /// among them. Inserting a new member must not reuse any of these numbers, even though they
        /// are not listed together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(364, IsRequired = false, Name=@"tuser4WorldrecordIospaylogArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordIospaylog4ProtoArray tuser4WorldrecordIospaylogArray
        {
            get { return _tuser4WorldrecordIospaylogArray; }
            set { _tuser4WorldrecordIospaylogArray = value; }
        }

        [global::ProtoBuf.ProtoMember(365, IsRequired = false, Name=@"tuser4WorldrecordIosverifylogArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordIosverifylog4ProtoArray tuser4WorldrecordIosverifylogArray
        {
            get { return _tuser4WorldrecordIosverifylogArray; }
            set { _tuser4WorldrecordIosverifylogArray = value; }
        }

        [global::ProtoBuf.ProtoMember(366, IsRequired = false, Name=@"tuser4WorldrecordOrderrecordstatusArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordOrderrecordstatus4ProtoArray tuser4WorldrecordOrderrecordstatusArray
        {
            get { return _tuser4WorldrecordOrderrecordstatusArray; }
            set { _tuser4WorldrecordOrderrecordstatusArray = value; }
        }

        /// <summary>
        /// Tag 403 yields key 403 × 8 + 2 = 3226. As with every property here, a null value writes
        /// no bytes for this tag at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(403, IsRequired = false, Name=@"tuser4WorldrecordSchedulejobrecordArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordSchedulejobrecord4ProtoArray tuser4WorldrecordSchedulejobrecordArray
        {
            get { return _tuser4WorldrecordSchedulejobrecordArray; }
            set { _tuser4WorldrecordSchedulejobrecordArray = value; }
        }

        [global::ProtoBuf.ProtoMember(367, IsRequired = false, Name=@"tuser4WorldrecordTaiqiorderArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTaiqiorder4ProtoArray tuser4WorldrecordTaiqiorderArray
        {
            get { return _tuser4WorldrecordTaiqiorderArray; }
            set { _tuser4WorldrecordTaiqiorderArray = value; }
        }

        [global::ProtoBuf.ProtoMember(368, IsRequired = false, Name=@"tuser4WorldrecordTaiqitransnotifyArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTaiqitransnotify4ProtoArray tuser4WorldrecordTaiqitransnotifyArray
        {
            get { return _tuser4WorldrecordTaiqitransnotifyArray; }
            set { _tuser4WorldrecordTaiqitransnotifyArray = value; }
        }

        [global::ProtoBuf.ProtoMember(394, IsRequired = false, Name=@"tuser4WorldrecordTestrewardrecordArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTestrewardrecord4ProtoArray tuser4WorldrecordTestrewardrecordArray
        {
            get { return _tuser4WorldrecordTestrewardrecordArray; }
            set { _tuser4WorldrecordTestrewardrecordArray = value; }
        }

        /// <summary>
        /// The properties from here down to tag 382 follow the same pattern with no shared state.
        /// Each getter and setter pair touches only its own underscore field, so changing one
        /// property cannot disturb another.
        /// </summary>
        [global::ProtoBuf.ProtoMember(371, IsRequired = false, Name=@"twebadminActivitiesscheduleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminActivitiesschedule4ProtoArray twebadminActivitiesscheduleArray
        {
            get { return _twebadminActivitiesscheduleArray; }
            set { _twebadminActivitiesscheduleArray = value; }
        }

        [global::ProtoBuf.ProtoMember(407, IsRequired = false, Name=@"twebadminClientversionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminClientversion4ProtoArray twebadminClientversionArray
        {
            get { return _twebadminClientversionArray; }
            set { _twebadminClientversionArray = value; }
        }

        [global::ProtoBuf.ProtoMember(406, IsRequired = false, Name=@"twebadminFullupdateversioncontrolArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminFullupdateversioncontrol4ProtoArray twebadminFullupdateversioncontrolArray
        {
            get { return _twebadminFullupdateversioncontrolArray; }
            set { _twebadminFullupdateversioncontrolArray = value; }
        }

        /// <summary>
        /// Tag 289 is one below the 290 used earlier; keeping tags unique across the whole class,
        /// not only within one block, is what lets protobuf-net build the type's model. Its key is
        /// 289 × 8 + 2 = 2314.
        /// </summary>
        [global::ProtoBuf.ProtoMember(289, IsRequired = false, Name=@"twebadminGamezonehaltcontrolArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminGamezonehaltcontrol4ProtoArray twebadminGamezonehaltcontrolArray
        {
            get { return _twebadminGamezonehaltcontrolArray; }
            set { _twebadminGamezonehaltcontrolArray = value; }
        }

        [global::ProtoBuf.ProtoMember(443, IsRequired = false, Name=@"twebadminMinioniplistArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminMinioniplist4ProtoArray twebadminMinioniplistArray
        {
            get { return _twebadminMinioniplistArray; }
            set { _twebadminMinioniplistArray = value; }
        }

        [global::ProtoBuf.ProtoMember(294, IsRequired = false, Name=@"twebadminMinionlistArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminMinionlist4ProtoArray twebadminMinionlistArray
        {
            get { return _twebadminMinionlistArray; }
            set { _twebadminMinionlistArray = value; }
        }

        [global::ProtoBuf.ProtoMember(348, IsRequired = false, Name=@"twebadminRecommandserverqueueArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminRecommandserverqueue4ProtoArray twebadminRecommandserverqueueArray
        {
            get { return _twebadminRecommandserverqueueArray; }
            set { _twebadminRecommandserverqueueArray = value; }
        }

        /// <summary>
        /// Tag 326 comes before tag 295 in the source although its number is higher. Readers and
        /// writers match the two only by number, so swapping their positions in the file is
        /// harmless, while swapping their tags would exchange the data they receive.
        /// </summary>
        [global::ProtoBuf.ProtoMember(326, IsRequired = false, Name=@"twebadminServeronlinestatussimpleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminServeronlinestatussimple4ProtoArray twebadminServeronlinestatussimpleArray
        {
            get { return _twebadminServeronlinestatussimpleArray; }
            set { _twebadminServeronlinestatussimpleArray = value; }
        }

        [global::ProtoBuf.ProtoMember(295, IsRequired = false, Name=@"twebadminServeronlinestatussnapshotArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminServeronlinestatussnapshot4ProtoArray twebadminServeronlinestatussnapshotArray
        {
            get { return _twebadminServeronlinestatussnapshotArray; }
            set { _twebadminServeronlinestatussnapshotArray = value; }
        }

        [global::ProtoBuf.ProtoMember(372, IsRequired = false, Name=@"twebadminStartupactivityscheduleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminStartupactivityschedule4ProtoArray twebadminStartupactivityscheduleArray
        {
            get { return _twebadminStartupactivityscheduleArray; }
            set { _twebadminStartupactivityscheduleArray = value; }
        }

        /// <summary>
        /// Tag 286 is declared ahead of 283, 284 and 285 below. The four form a contiguous run of
        /// field numbers that any new member must avoid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(286, IsRequired = false, Name=@"twebadminTbannedrecordArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminTbannedrecord4ProtoArray twebadminTbannedrecordArray
        {
            get { return _twebadminTbannedrecordArray; }
            set { _twebadminTbannedrecordArray = value; }
        }

        [global::ProtoBuf.ProtoMember(283, IsRequired = false, Name=@"twebadminToperationactionscheduleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminToperationactionschedule4ProtoArray twebadminToperationactionscheduleArray
        {
            get { return _twebadminToperationactionscheduleArray; }
            set { _twebadminToperationactionscheduleArray = value; }
        }

        [global::ProtoBuf.ProtoMember(284, IsRequired = false, Name=@"twebadminToperationactiontypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminToperationactiontype4ProtoArray twebadminToperationactiontypeArray
        {
            get { return _twebadminToperationactiontypeArray; }
            set { _twebadminToperationactiontypeArray = value; }
        }

        [global::ProtoBuf.ProtoMember(285, IsRequired = false, Name=@"twebadminToperationsubactionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminToperationsubaction4ProtoArray twebadminToperationsubactionArray
        {
            get { return _twebadminToperationsubactionArray; }
            // No validation is done on assignment, so any object of the declared type, or null, is
            // accepted, and it is serialized as given.
            set { _twebadminToperationsubactionArray = value; }
        }

        [global::ProtoBuf.ProtoMember(382, IsRequired = false, Name=@"twebadminUpdatenoticeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminUpdatenotice4ProtoArray twebadminUpdatenoticeArray
        {
            get { return _twebadminUpdatenoticeArray; }
            set { _twebadminUpdatenoticeArray = value; }
        }

        /// <summary>
        /// Tag 355 yields key 2842, which is two varint bytes. An empty but non-null object here is
        /// still written, as the key followed by a zero length, so it is distinguishable on the
        /// wire from null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(355, IsRequired = false, Name=@"tworldconfWorldconfArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TworldconfWorldconf4ProtoArray tworldconfWorldconfArray
        {
            get { return _tworldconfWorldconfArray; }
            set { _tworldconfWorldconfArray = value; }
        }

        /// <summary>
        /// Tag 92 yields key 92 × 8 + 2 = 738. Decoding leaves this property unchanged when the
        /// field is absent, so code should not treat a non-null value as proof that the input
        /// contained tag 92.
        /// </summary>
        [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"tcomm4ZoneserverCommconfArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tcomm4ZoneserverCommconf4ProtoArray tcomm4ZoneserverCommconfArray
        {
            get { return _tcomm4ZoneserverCommconfArray; }
            set { _tcomm4ZoneserverCommconfArray = value; }
        }

        /// <summary>
        /// Tag 369 lies between 368 and 371 used above. It is distinct from tag 403 despite the
        /// similar property name, and each tag deserializes only into its own property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(369, IsRequired = false, Name=@"tuser4ZonerecordSchedulejobrecordArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZonerecordSchedulejobrecord4ProtoArray tuser4ZonerecordSchedulejobrecordArray
        {
            get { return _tuser4ZonerecordSchedulejobrecordArray; }
            set { _tuser4ZonerecordSchedulejobrecordArray = value; }
        }

        [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"tuser4ZoneserverGameplayerArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZoneserverGameplayer4ProtoArray tuser4ZoneserverGameplayerArray
        {
            get { return _tuser4ZoneserverGameplayerArray; }
            set { _tuser4ZoneserverGameplayerArray = value; }
        }

        /// <summary>
        /// Tag 94 is the last property of this block. Its key is 94 × 8 + 2 = 754. Like every
        /// member here it is optional and defaults to null, so both sides of the exchange must
        /// allow it to be missing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"tuser4ZoneserverGameroleinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZoneserverGameroleinfo4ProtoArray tuser4ZoneserverGameroleinfoArray
        {
            get { return _tuser4ZoneserverGameroleinfoArray; }
            set { _tuser4ZoneserverGameroleinfoArray = value; }
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021
