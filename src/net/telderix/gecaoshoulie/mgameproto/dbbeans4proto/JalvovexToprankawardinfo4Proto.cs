/*
 * Gives reward entries the same three-layer shape as the robot records. A record pairs a ranktop
 * with a rewardid. A list wrapper carries records under tag 2 with two long timestamps, and a page
 * envelope puts a total count, page size and page number around one list. protobuf-net maps each
 * property by its tag number, and the classes only store values.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Record with tags 1–3 for data and the same tags 189–191 as the robot record for the two
    /// timestamps and del_flag.
    /// </summary>
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"JalvovexToprankawardinfo4Proto")]
    public class JalvovexToprankawardinfo4Proto : global::ProtoBuf.IExtensible
    {
        private int _id;
        private int _ranktop = default(int);
        private int _rewardid = default(int);

		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);
		
        /// <summary>
        /// Keeps unrecognized tags, so a record that is read and written again keeps fields this
        /// contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Always written because IsRequired is true. An id of 0 still produces a two-byte tag-1
        /// entry: key 8, value 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Optional with default 0: a ranktop of 0 is omitted and reads back as 0, the same as a
        /// missing field. rewardid below behaves the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ranktop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ranktop
        {
            get { return _ranktop ; }
            set { _ranktop = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rewardid
        {
            get { return _rewardid ; }
            set { _rewardid = value; }
        }

        /// <summary>
        /// protobuf-net skips these longs and del_flag when they are 0, so a record with only id
        /// set serializes to the tag-1 entry alone.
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
    /// Wrapper with the record list at tag 2 and two unrelated longs: lastUpdateTime at tag 1 and
    /// lastUpdatedTime at tag 8.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"JalvovexToprankawardinfo4ProtoArray")]
    [Serializable]
    public class JalvovexToprankawardinfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime = default(long);

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
		public long lastUpdateTime
        {
            get { return _lastUpdateTime ; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Get-only readonly list, never null. Deserializing into an existing wrapper appends the
        /// decoded records after any already present.
        /// </summary>
        private readonly List<JalvovexToprankawardinfo4Proto> _jalvovexToprankawardinfoItems = new List<JalvovexToprankawardinfo4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"jalvovexToprankawardinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<JalvovexToprankawardinfo4Proto> jalvovexToprankawardinfoItems
        {
            get { return _jalvovexToprankawardinfoItems; }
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
    /// Page envelope for reward lists. Its four members are required, so values of 0 are still
    /// sent, and the page numbers are carried exactly as assigned, with no checks.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"JalvovexToprankawardinfo4ProtoDataPage")]
    [Serializable]
    public class JalvovexToprankawardinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null, so a JalvovexToprankawardinfo4ProtoArray must be assigned before items are
        /// read through the page.
        /// </summary>
        private JalvovexToprankawardinfo4ProtoArray _jalvovexToprankawardinfoArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"jalvovexToprankawardinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public JalvovexToprankawardinfo4ProtoArray jalvovexToprankawardinfoArray
        {
            get { return _jalvovexToprankawardinfoArray; }
            set { _jalvovexToprankawardinfoArray = value; }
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
