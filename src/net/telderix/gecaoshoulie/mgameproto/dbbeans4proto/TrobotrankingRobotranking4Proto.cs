/*
 * Describes one ranking tournament round as a protobuf-net message. It holds a required integer
 * id, string schedule fields, integer battle settings, a string at tag 21, two long timestamps and
 * del_flag. Every field except id is optional and has a DefaultValue, so protobuf-net leaves out
 * zeros and empty strings, and the field initializers restore them on read. Tags skip numbers: 7
 * to 12 for the strings, 17 to 25 for the settings and 189 to 191 for the trailing fields.
 * Changing a tag breaks reading data that was already written.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotrankingRobotranking4Proto")]
    public class TrobotrankingRobotranking4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so it is written even when zero. Tag 1 with the varint wire type gives the key
        /// 1 * 8 + 0 = 8, a single byte.
        /// </summary>
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Kept as text and never parsed in this type. Because "" is the default, an empty value is
        /// not written and a missing tag 7 reads back as "". A null is also left off the wire, so
        /// it comes back as "" after a round trip.
        /// </summary>
        private string _preselectionTime = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"preselectionTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string preselectionTime
        {
            get { return _preselectionTime; }
            set { _preselectionTime = value; }
        }
        /// <summary>
        /// Tag 8 gives the key 8 * 8 + 2 = 66 for a length-delimited string, still one byte. That
        /// holds up to tag 15.
        /// </summary>
        private string _competitionTime = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"competitionTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string competitionTime
        {
            get { return _competitionTime; }
            set { _competitionTime = value; }
        }
        /// <summary>
        /// Follows the same optional-string rule as preselectionTime, as do the three fields after
        /// it (tags 9 to 12).
        /// </summary>
        private string _preselectionOpenTime = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"preselectionOpenTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string preselectionOpenTime
        {
            get { return _preselectionOpenTime; }
            set { _preselectionOpenTime = value; }
        }
        private string _preselectionCloseTime = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"preselectionCloseTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string preselectionCloseTime
        {
            get { return _preselectionCloseTime; }
            set { _preselectionCloseTime = value; }
        }
        private string _competitionOpenTime = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"competitionOpenTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string competitionOpenTime
        {
            get { return _competitionOpenTime; }
            set { _competitionOpenTime = value; }
        }
        private string _competitionCloseTime = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"competitionCloseTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string competitionCloseTime
        {
            get { return _competitionCloseTime; }
            set { _competitionCloseTime = value; }
        }
        /// <summary>
        /// Tags from 16 upward need a two-byte key. Tag 17 with the varint type gives 17 * 8 = 136,
        /// which is above 127, so the key takes two bytes. That holds for all the settings through
        /// tag 25.
        /// </summary>
        private int _competitionChooseNumber = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"competitionChooseNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int competitionChooseNumber
        {
            get { return _competitionChooseNumber; }
            set { _competitionChooseNumber = value; }
        }
        /// <summary>
        /// No range is enforced: zero is the default and is not written, and negative values are
        /// accepted and cost ten bytes on the wire.
        /// </summary>
        private int _competitionBattleInterval = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"competitionBattleInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int competitionBattleInterval
        {
            get { return _competitionBattleInterval; }
            set { _competitionBattleInterval = value; }
        }
        private int _groupDistributionNumber = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"groupDistributionNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int groupDistributionNumber
        {
            get { return _groupDistributionNumber; }
            set { _groupDistributionNumber = value; }
        }
        private int _battleTime = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleTime
        {
            get { return _battleTime; }
            set { _battleTime = value; }
        }
        /// <summary>
        /// An optional string at tag 21, left off when empty like the schedule strings above.
        /// </summary>
        private string _battleMap = "";
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"battleMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string battleMap
        {
            get { return _battleMap; }
            set { _battleMap = value; }
        }
        private int _battlefieldTrapTriggerTime = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"battlefieldTrapTriggerTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battlefieldTrapTriggerTime
        {
            get { return _battlefieldTrapTriggerTime; }
            set { _battlefieldTrapTriggerTime = value; }
        }
        private int _distributionOpponentPrompt = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"distributionOpponentPrompt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int distributionOpponentPrompt
        {
            get { return _distributionOpponentPrompt; }
            set { _distributionOpponentPrompt = value; }
        }
        private int _battleRemind = default(int);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"battleRemind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleRemind
        {
            get { return _battleRemind; }
            set { _battleRemind = value; }
        }
        /// <summary>
        /// Like the other integer settings, a zero here is the same as a missing field once read,
        /// so a reader cannot tell an explicit zero from an unset value.
        /// </summary>
        private int _stopTime = default(int);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"stopTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stopTime
        {
            get { return _stopTime; }
            set { _stopTime = value; }
        }
        /// <summary>
        /// Tag 189 gives the key 189 * 8 = 1512, which still fits in two varint bytes. A long in
        /// TwosComplement form takes up to ten bytes, and any negative value takes exactly ten.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// A plain int with default 0, which is not written. Nothing in this type checks or
        /// interprets its value.
        /// </summary>
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Lazily created store for undeclared fields read from a message, so they are kept when
        /// the object is written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
