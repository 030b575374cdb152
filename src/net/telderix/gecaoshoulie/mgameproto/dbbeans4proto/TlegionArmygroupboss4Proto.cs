/*
 * Defines one protobuf-net message record made of an int key, four strings, a run of int settings,
 * two repeated int lists and three bookkeeping values at high tags. Each public property is a
 * plain get/set over a private field, with no checks or computed values, so any value, including
 * negatives and zero, passes straight through. Only the attributes drive serialization: the tag
 * number picks the wire field, TwosComplement writes ints and longs as plain varints, and
 * DefaultValue lets an optional member that equals its default be left off the wire. Fields with
 * tags this class does not declare are kept in the extension object, so they survive being read
 * and written back.
 */
using System;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TlegionArmygroupboss4Proto")]
    public class TlegionArmygroupboss4Proto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// id is the only required member of this type, so tag 1 is always written, even when the
        /// value is 0. Because 1 is below 16, its field key (1&lt;&lt;3 = 8) fits in a single byte.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The field starts at "" and DefaultValue("") matches it, so an empty string is not
        /// written. A reader that finds no tag 2 keeps "" rather than null. The text is stored as
        /// given and never parsed as a time in this class.
        /// </summary>
        private string _beginTime = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"beginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }
        private string _overTime = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"overTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string overTime
        {
            get { return _overTime; }
            set { _overTime = value; }
        }
        private string _informTime = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"informTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string informTime
        {
            get { return _informTime; }
            set { _informTime = value; }
        }
        /// <summary>
        /// emailTime follows the same rule as the other three strings at tags 2 to 4. Each is
        /// independent, and nothing here compares or orders them.
        /// </summary>
        private string _emailTime = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"emailTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string emailTime
        {
            get { return _emailTime; }
            set { _emailTime = value; }
        }
        /// <summary>
        /// Tags 6 to 14 form three groups that repeat the same three names with the suffixes 1, 2
        /// and 3. Nothing in this class links a group's values or checks that an Up value is above
        /// its Low value.
        /// </summary>
        private int _integralMultiple1;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"integralMultiple1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int integralMultiple1
        {
            get { return _integralMultiple1; }
            set { _integralMultiple1 = value; }
        }
        private int _bloodIntervalUp1;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"bloodIntervalUp1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bloodIntervalUp1
        {
            get { return _bloodIntervalUp1; }
            set { _bloodIntervalUp1 = value; }
        }
        private int _bloodIntervalLow1;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"bloodIntervalLow1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bloodIntervalLow1
        {
            get { return _bloodIntervalLow1; }
            set { _bloodIntervalLow1 = value; }
        }
        private int _integralMultiple2;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"integralMultiple2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int integralMultiple2
        {
            get { return _integralMultiple2; }
            set { _integralMultiple2 = value; }
        }
        private int _bloodIntervalUp2;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"bloodIntervalUp2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bloodIntervalUp2
        {
            get { return _bloodIntervalUp2; }
            set { _bloodIntervalUp2 = value; }
        }
        private int _bloodIntervalLow2;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"bloodIntervalLow2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bloodIntervalLow2
        {
            get { return _bloodIntervalLow2; }
            set { _bloodIntervalLow2 = value; }
        }
        private int _integralMultiple3;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"integralMultiple3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int integralMultiple3
        {
            get { return _integralMultiple3; }
            set { _integralMultiple3 = value; }
        }
        private int _bloodIntervalUp3;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"bloodIntervalUp3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bloodIntervalUp3
        {
            get { return _bloodIntervalUp3; }
            set { _bloodIntervalUp3 = value; }
        }
        private int _bloodIntervalLow3;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"bloodIntervalLow3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bloodIntervalLow3
        {
            get { return _bloodIntervalLow3; }
            set { _bloodIntervalLow3 = value; }
        }
        /// <summary>
        /// Like every optional int in this type, 0 equals the DefaultValue and is skipped on write.
        /// A reader therefore cannot tell an explicit 0 from an absent field, and both come back as
        /// 0.
        /// </summary>
        private int _survivalTime;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"survivalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int survivalTime
        {
            get { return _survivalTime; }
            set { _survivalTime = value; }
        }
        /// <summary>
        /// The list is readonly and exposed through a getter only, so protobuf-net fills this same
        /// instance on read by adding elements. Merging into an object that already holds items
        /// appends to them. The list is not packed, so each element is written with its own tag 16
        /// key, which takes two bytes because 16&lt;&lt;3 = 128 needs a second varint byte.
        /// </summary>
        private readonly List<int> _propType = new List<int>();
        [global::ProtoBuf.ProtoMember(16, Name = @"propType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> propType
        {
            get { return _propType; }
        }

        private int _hurtAddition;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"hurtAddition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hurtAddition
        {
            get { return _hurtAddition; }
            set { _hurtAddition = value; }
        }
        /// <summary>
        /// snatchLowRank and snatchHighRank are separate ints, and nothing here keeps the low value
        /// at or below the high one.
        /// </summary>
        private int _snatchLowRank;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"snatchLowRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int snatchLowRank
        {
            get { return _snatchLowRank; }
            set { _snatchLowRank = value; }
        }
        private int _snatchHighRank;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"snatchHighRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int snatchHighRank
        {
            get { return _snatchHighRank; }
            set { _snatchHighRank = value; }
        }
        private int _convertValue;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"convertValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int convertValue
        {
            get { return _convertValue; }
            set { _convertValue = value; }
        }
        private int _cdTime;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"cdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cdTime
        {
            get { return _cdTime; }
            set { _cdTime = value; }
        }
        private int _cdTime1;
        /// <summary>
        /// cdTime1 uses tag 24 although it is declared between tags 21 and 22. On the wire only the
        /// tag counts, so reordering declarations changes nothing, but changing a tag number stops
        /// older data from being read into this member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"cdTime1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cdTime1
        {
            get { return _cdTime1; }
            set { _cdTime1 = value; }
        }
        private int _protectTime;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"protectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int protectTime
        {
            get { return _protectTime; }
            set { _protectTime = value; }
        }
        private int _protectIntegral;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"protectIntegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int protectIntegral
        {
            get { return _protectIntegral; }
            set { _protectIntegral = value; }
        }
        private int _mapId;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
        private int _battleTime;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleTime
        {
            get { return _battleTime; }
            set { _battleTime = value; }
        }
        /// <summary>
        /// This works the same way as propType: a single list instance that is never null, has no
        /// setter, and is written as one tag 27 entry per element.
        /// </summary>
        private readonly List<int> _snatchMapId = new List<int>();
        [global::ProtoBuf.ProtoMember(27, Name = @"snatchMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> snatchMapId
        {
            get { return _snatchMapId; }
        }

        /// <summary>
        /// Tags 189 to 191 sit far above the rest, leaving 28 to 188 unused here. Their keys take
        /// two bytes; for example, 189&lt;&lt;3 = 1512, which is more than the 127 that fits in one
        /// byte. As TwosComplement longs without zigzag, a negative value costs ten bytes while a
        /// small positive one costs one or two.
        /// </summary>
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// del_flag is a plain int. Nothing in this class limits it to particular values or acts on
        /// it.
        /// </summary>
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// This field holds unknown fields and is created lazily by Extensible.GetExtensionObject
        /// when createIfMissing is true, which lets data with extra tags pass through a
        /// read-and-write cycle without loss.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
