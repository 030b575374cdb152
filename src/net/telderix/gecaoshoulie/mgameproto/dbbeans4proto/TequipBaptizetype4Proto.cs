/*
 * Defines one record as a protobuf-net message so it can be stored or sent in binary form. Each
 * property maps a private backing field to a fixed field number. The serializer reads and writes
 * that number, not the property name. Most scalar fields are skipped on write when they hold zero.
 * The two lists are filled in place, and any unknown fields are kept so they survive a round trip.
 * The same type is nested inside TequipBaptizetype4ProtoArray below.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable()]
    [ProtoContract(Name="TequipBaptizetype4Proto")]
    public class TequipBaptizetype4Proto : IExtensible
    {
        private int _baptizeType;
        /// <summary>
        /// This is the only field in the class marked IsRequired = true, so it is always written,
        /// even when it holds 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="baptizeType", DataFormat = DataFormat.TwosComplement)]
        public int baptizeType
        {
            get { return _baptizeType; }
            set { _baptizeType = value; }
        }

        private int _openLevel;
        /// <summary>
        /// With IsRequired = false and DefaultValue(0), protobuf-net leaves the field out when the
        /// value is 0. After a round trip, a field that was never set and one set to 0 look the
        /// same and both read back as 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="openLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }

        /// <summary>
        /// The list has no setter, so the deserializer adds elements to this existing instance.
        /// Merging data into an object that already holds items therefore appends to them rather
        /// than replacing them. The list is not packed, so each element is written under its own
        /// field-3 key.
        /// </summary>
        private readonly List<int> _objectId = new List<int>();
        [ProtoMember(3, Name="objectId", DataFormat = DataFormat.TwosComplement)]
        public List<int> objectId
        {
            get { return _objectId; }
        }

        /// <summary>
        /// This list works like objectId: elements are appended on read and each is written with
        /// its own field-4 key.
        /// </summary>
        private readonly List<int> _expendNum = new List<int>();
        [ProtoMember(4, Name="expendNum", DataFormat = DataFormat.TwosComplement)]
        public List<int> expendNum
        {
            get { return _expendNum; }
        }

        private int _expendMoneyType;
        [ProtoMember(5, IsRequired = false, Name="expendMoneyType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int expendMoneyType
        {
            get { return _expendMoneyType; }
            set { _expendMoneyType = value; }
        }

        /// <summary>
        /// TwosComplement writes a long as a plain varint, so a negative value here takes ten bytes
        /// on the wire.
        /// </summary>
        private long _expendMoneyNum1;
        [ProtoMember(6, IsRequired = false, Name="expendMoneyNum1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long expendMoneyNum1
        {
            get { return _expendMoneyNum1; }
            set { _expendMoneyNum1 = value; }
        }

        private int _lockExpendMoneyType;
        [ProtoMember(7, IsRequired = false, Name="lockExpendMoneyType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lockExpendMoneyType
        {
            get { return _lockExpendMoneyType; }
            set { _lockExpendMoneyType = value; }
        }

        private long _expendMoneyNum2;
        [ProtoMember(8, IsRequired = false, Name="expendMoneyNum2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long expendMoneyNum2
        {
            get { return _expendMoneyNum2; }
            set { _expendMoneyNum2 = value; }
        }

        private int _lockExpendMoneyType1;
        [ProtoMember(9, IsRequired = false, Name="lockExpendMoneyType1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lockExpendMoneyType1
        {
            get { return _lockExpendMoneyType1; }
            set { _lockExpendMoneyType1 = value; }
        }

        private long _expendMoneyNum3;
        [ProtoMember(10, IsRequired = false, Name="expendMoneyNum3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long expendMoneyNum3
        {
            get { return _expendMoneyNum3; }
            set { _expendMoneyNum3 = value; }
        }

        private int _lockExpendMoneyType2;
        [ProtoMember(11, IsRequired = false, Name="lockExpendMoneyType2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lockExpendMoneyType2
        {
            get { return _lockExpendMoneyType2; }
            set { _lockExpendMoneyType2 = value; }
        }

        private long _expendMoneyNum4;
        [ProtoMember(12, IsRequired = false, Name="expendMoneyNum4", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long expendMoneyNum4
        {
            get { return _expendMoneyNum4; }
            set { _expendMoneyNum4 = value; }
        }

        /// <summary>
        /// odds1 to odds5 use consecutive field numbers 13 to 17. Renaming a property is harmless,
        /// but changing one of these numbers makes stored or sent data read into the wrong field.
        /// </summary>
        private int _odds1;
        [ProtoMember(13, IsRequired = false, Name="odds1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int odds1
        {
            get { return _odds1; }
            set { _odds1 = value; }
        }

        private int _odds2;
        [ProtoMember(14, IsRequired = false, Name="odds2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int odds2
        {
            get { return _odds2; }
            set { _odds2 = value; }
        }

        private int _odds3;
        [ProtoMember(15, IsRequired = false, Name="odds3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int odds3
        {
            get { return _odds3; }
            set { _odds3 = value; }
        }

        private int _odds4;
        [ProtoMember(16, IsRequired = false, Name="odds4", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int odds4
        {
            get { return _odds4; }
            set { _odds4 = value; }
        }

        private int _odds5;
        [ProtoMember(17, IsRequired = false, Name="odds5", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int odds5
        {
            get { return _odds5; }
            set { _odds5 = value; }
        }

        private int _propNum1;
        [ProtoMember(18, IsRequired = false, Name="propNum1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int propNum1
        {
            get { return _propNum1; }
            set { _propNum1 = value; }
        }

        private int _propNum2;
        [ProtoMember(19, IsRequired = false, Name="propNum2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int propNum2
        {
            get { return _propNum2; }
            set { _propNum2 = value; }
        }

        private int _propNum3;
        [ProtoMember(20, IsRequired = false, Name="propNum3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int propNum3
        {
            get { return _propNum3; }
            set { _propNum3 = value; }
        }

        /// <summary>
        /// These three fields jump from 20 to 189–191. Only the numbers matter on the wire, so the
        /// gap costs nothing, but any new field must avoid reusing them.
        /// </summary>
        private long _added_time_long;
        [ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long;
        [ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        private int _del_flag;
        [ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// This holds fields read from the wire whose numbers the class does not declare, so they
        /// are written back out on the next serialize. Extensible.GetExtensionObject creates it
        /// only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
