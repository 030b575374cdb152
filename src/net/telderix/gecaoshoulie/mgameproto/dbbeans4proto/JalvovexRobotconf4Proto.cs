/*
 * Defines the protobuf-net contracts for one robot-configuration record, a list wrapper that
 * carries those records with two long timestamp fields, and a page envelope that wraps one list
 * with a total count, page size and page number. The classes hold no logic. protobuf-net reads the
 * ProtoMember tag numbers and reads and writes the values through the properties. A record nests
 * in the list under tag 2, and the list nests in the page under tag 1, so data moves page → list →
 * records on both read and write. Each class keeps unknown fields in its own extension object, so
 * they survive a read-then-write round trip.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// One robot entry: a ranktop/ranklow pair, a userLevel, and three slots. Each slot pairs a
    /// list of mechaid values with a star level, a level id and a crystal class. The slot fields
    /// repeat with suffixes 1, 2 and 3, and each set has its own tag numbers, so a new field needs
    /// an unused tag rather than a renumbering.
    /// </summary>
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"JalvovexRobotconf4Proto")]
    public class JalvovexRobotconf4Proto : global::ProtoBuf.IExtensible
    {
        private int _id;
        private int _ranktop = default(int);
        private int _ranklow = default(int);
        private int _userLevel = default(int);
        /// <summary>
        /// Readonly and created with the object, so mechaid1 is never null. The property has no
        /// setter, so protobuf-net adds decoded values to this same list. Deserializing into an
        /// instance that already holds items therefore appends to them.
        /// </summary>
        private readonly List<int> _mechaid1 = new List<int>();
        private int _starLevel1 = default(int);
		private int _levelId1= default(int);
        private int _crystalClass1 = default(int);
		private readonly List<int> _mechaid2 = new List<int>();
        private int _starLevel2 = default(int);
		private int _levelId2= default(int);
        private int _crystalClass2 = default(int);
		private readonly List<int> _mechaid3 = new List<int>();
        private int _starLevel3 = default(int);
		private int _levelId3= default(int);
        private int _crystalClass3 = default(int);

		/// <summary>
		/// The same three fields, with the same tags 189, 190 and 191, appear on the reward record,
		/// so both contracts treat them alike on the wire.
		/// </summary>
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);
		
        /// <summary>
        /// Holds wire fields whose tag numbers this class does not declare. It stays null until
        /// protobuf-net first needs to store one.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Explicit IExtensible implementation, so it is reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject creates the extension through the ref when
        /// createIfMissing is true, and otherwise returns the current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// IsRequired means id is always written, even when it is 0. The optional fields below are
        /// skipped whenever they equal their DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Optional with DefaultValue 0: a value of 0 is not written, and a missing tag 2 leaves
        /// the field at 0, so a reader cannot tell "sent as 0" from "not sent". TwosComplement
        /// writes ints as plain varints, so a negative value such as -1 takes ten bytes on the
        /// wire, while values 0 to 127 take one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ranktop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ranktop
        {
            get { return _ranktop ; }
            set { _ranktop = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ranklow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ranklow
        {
            get { return _ranklow ; }
            set { _ranklow = value; }
        }

        /// <summary>
        /// Tag 19 comes after the slot tags even though the property sits here. Only the tag number
        /// matters on the wire, so it must match the other side's schema.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"userLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int userLevel
        {
            get { return _userLevel ; }
            set { _userLevel = value; }
        }

        /// <summary>
        /// Repeated field without IsPacked, so each element gets its own tag-4 header. The ids 10,
        /// 20 and 30 become three tag-4 entries of two bytes each. An empty list writes nothing and
        /// reads back empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"mechaid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> mechaid1
        {
            get { return _mechaid1; }
        }

        /// <summary>
        /// Slot 1 details use tags 10–12, slot 2 uses 13–15 and slot 3 uses 16–18. The mechaid
        /// lists use 4, 6 and 8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"starLevel1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int starLevel1
        {
            get { return _starLevel1 ; }
            set { _starLevel1 = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"levelId1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int levelId1
        {
            get { return _levelId1 ; }
            set { _levelId1 = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"crystalClass1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int crystalClass1
        {
            get { return _crystalClass1 ; }
            set { _crystalClass1 = value; }
        }

        [global::ProtoBuf.ProtoMember(6, Name=@"mechaid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> mechaid2
        {
            get { return _mechaid2; }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"starLevel2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int starLevel2
        {
            get { return _starLevel2 ; }
            set { _starLevel2 = value; }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"levelId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int levelId2
        {
            get { return _levelId2 ; }
            set { _levelId2 = value; }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"crystalClass2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int crystalClass2
        {
            get { return _crystalClass2 ; }
            set { _crystalClass2 = value; }
        }

        [global::ProtoBuf.ProtoMember(8, Name=@"mechaid3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> mechaid3
        {
            get { return _mechaid3; }
        }

        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"starLevel3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int starLevel3
        {
            get { return _starLevel3 ; }
            set { _starLevel3 = value; }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"levelId3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int levelId3
        {
            get { return _levelId3 ; }
            set { _levelId3 = value; }
        }

        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"crystalClass3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int crystalClass3
        {
            get { return _crystalClass3 ; }
            set { _crystalClass3 = value; }
        }

        /// <summary>
        /// With DefaultValue 0, a timestamp of 0 is left off the wire and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long ; }
            set { _added_time_long = value; }
        }

        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long ; }
            set { _lastupdated_time_long = value; }
        }

        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag ; }
            set { _del_flag = value; }
        }
    }



    /// <summary>
    /// List wrapper. The records go under tag 2 as nested messages, and two separate long fields
    /// sit at tags 1 and 8.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"JalvovexRobotconf4ProtoArray")]
    [Serializable]
    public class JalvovexRobotconf4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime = default(long);

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are independent fields with
        /// near-identical names. Setting one does not touch the other, so each side must fill the
        /// tag the other reads.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
		public long lastUpdateTime
        {
            get { return _lastUpdateTime ; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Get-only and never null, like the mechaid lists. DataFormat.Default writes each record
        /// as a length-prefixed nested message, and decoding appends records in wire order.
        /// </summary>
        private readonly List<JalvovexRobotconf4Proto> _jalvovexRobotconfItems = new List<JalvovexRobotconf4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"jalvovexRobotconfItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<JalvovexRobotconf4Proto> jalvovexRobotconfItems
        {
            get { return _jalvovexRobotconfItems; }
        }

		private long _lastUpdatedTime = default(long);

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime ; }
            set { _lastUpdatedTime = value; }
        }
    }

    /// <summary>
    /// Page envelope. All four members are required, so totalCount, pageSize and pageNo are written
    /// even when 0. Nothing here derives one value from another: totalCount 45 with pageSize 20 and
    /// pageNo 3 is carried exactly as set, and no page arithmetic is done in this class.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"JalvovexRobotconf4ProtoDataPage")]
    [Serializable]
    public class JalvovexRobotconf4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the list inside it, this reference starts null and has a setter, so a
        /// JalvovexRobotconf4ProtoArray must be assigned before records are read through the page.
        /// </summary>
        private JalvovexRobotconf4ProtoArray _jalvovexRobotconfArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"jalvovexRobotconfArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public JalvovexRobotconf4ProtoArray jalvovexRobotconfArray
        {
            get { return _jalvovexRobotconfArray; }
            set { _jalvovexRobotconfArray = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
    }

}
