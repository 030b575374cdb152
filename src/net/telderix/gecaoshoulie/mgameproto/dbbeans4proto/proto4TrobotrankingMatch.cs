/*
 * Defines protobuf-net wire contracts for two record kinds, a list wrapper and a paged wrapper.
 * TrobotrankingMatch4Proto is one record, TrobotrankingMatch4ProtoArray carries many of them with
 * update stamps, and TrobotrankingMatch4ProtoDataPage wraps one array with total count, page size
 * and page number. TrobotrankingPreselectionranking4Proto is a separate record with two rank
 * bounds and a reward id. Both record types put their added time, last-updated time and deletion
 * flag at tags 189 to 191. Each class keeps fields it does not know in an extension object, so
 * they survive a read and re-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// The contract Name fixes the message name protobuf-net uses for this type, so renaming the C#
    /// class leaves the wire contract unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotrankingMatch4Proto")]
    public class TrobotrankingMatch4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The public parameterless constructor lets protobuf-net create an instance before it
        /// fills fields from the stream.
        /// </summary>
        public TrobotrankingMatch4Proto() {}
        
        private int _id;
        /// <summary>
        /// IsRequired makes the serializer write id even when it is 0, unlike the optional fields
        /// below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _danIntrgralDown = default(int);
        /// <summary>
        /// The initializer and DefaultValue hold the same value, so an unset field is skipped on
        /// write and reads back as 0; changing only one of them would make a skipped field come
        /// back with a different value. TwosComplement writes a plain varint, so a negative value
        /// takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"danIntrgralDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int danIntrgralDown
        {
            get { return _danIntrgralDown; }
            set { _danIntrgralDown = value; }
        }
        /// <summary>
        /// Nothing in this class checks this value against danIntrgralDown; any ordering between
        /// the two is up to the code that fills them.
        /// </summary>
        private int _danIntrgralUp = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"danIntrgralUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int danIntrgralUp
        {
            get { return _danIntrgralUp; }
            set { _danIntrgralUp = value; }
        }
        private int _matchRobot = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"matchRobot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int matchRobot
        {
            get { return _matchRobot; }
            set { _matchRobot = value; }
        }
        private float _valueC2 = default(float);
        /// <summary>
        /// FixedSize writes the float as four bytes whatever its value; protobuf floats have no
        /// varint form.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"valueC2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float valueC2
        {
            get { return _valueC2; }
            set { _valueC2 = value; }
        }
        private int _valueC3 = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"valueC3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int valueC3
        {
            get { return _valueC3; }
            set { _valueC3 = value; }
        }
        private int _valueC4 = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"valueC4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int valueC4
        {
            get { return _valueC4; }
            set { _valueC4 = value; }
        }
        private int _valueK = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"valueK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int valueK
        {
            get { return _valueK; }
            set { _valueK = value; }
        }
        private int _matchTime = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"matchTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int matchTime
        {
            get { return _matchTime; }
            set { _matchTime = value; }
        }
        /// <summary>
        /// The empty-string default matches DefaultValue, so an empty id is not written and reads
        /// back as empty rather than null.
        /// </summary>
        private string _aiRobotId = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"aiRobotId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string aiRobotId
        {
            get { return _aiRobotId; }
            set { _aiRobotId = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// Tags 189 to 191 lie far above the data tags, so new data fields can take the low numbers
        /// without clashing. Tags up to 15 fit a one-byte key, while 189 needs two bytes (189 × 8 =
        /// 1512 is above 127).
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// This has no initializer, but default(int) is 0 and equals its DefaultValue, so an unset
        /// flag is skipped on write and reads back as 0.
        /// </summary>
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// This holds field data the contract does not declare. Extensible.GetExtensionObject
        /// creates the holder only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    
    /// <summary>
    /// A list message for match records, plus two update-time stamps that carry no per-item
    /// meaning.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotrankingMatch4ProtoArray")]
    public class TrobotrankingMatch4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TrobotrankingMatch4ProtoArray() {}
        
        /// <summary>
        /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields with separate
        /// tags, and setting one leaves the other unchanged.
        /// </summary>
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is readonly and exposed without a setter, so protobuf-net adds read items into
        /// this existing instance. A repeated field has no default or required marker, so an empty
        /// list writes nothing and reads back empty.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingMatch4Proto> _trobotrankingMatchItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingMatch4Proto>();
        /// <summary>
        /// Tags 2 and 4 to 7 are not used in this message, so any of them arriving from the stream
        /// ends up in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"trobotrankingMatchItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingMatch4Proto> trobotrankingMatchItems
        {
            get { return _trobotrankingMatchItems; }
        }
            
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    
    /// <summary>
    /// One page of match records. All four fields are required, so totalCount, pageSize and pageNo
    /// are written even when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotrankingMatch4ProtoDataPage")]
    public class TrobotrankingMatch4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TrobotrankingMatch4ProtoDataPage() {}
        
        /// <summary>
        /// This starts as null, unlike the list inside the array class, so a caller must assign an
        /// array before adding records through it.
        /// </summary>
        private TrobotrankingMatch4ProtoArray _trobotrankingMatchArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"trobotrankingMatchArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TrobotrankingMatch4ProtoArray trobotrankingMatchArray
        {
            get { return _trobotrankingMatchArray; }
            set { _trobotrankingMatchArray = value; }
        }
        /// <summary>
        /// This is a separate value from the number of items in trobotrankingMatchArray, and
        /// nothing here keeps the two in step.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        /// <summary>
        /// Nothing here bounds pageNo or ties it to totalCount divided by pageSize, so callers must
        /// not assume the page exists.
        /// </summary>
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    
    /// <summary>
    /// A preliminary ranking reward tier. Like the match record, only id is required and the other
    /// fields are skipped on write when they equal 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotrankingPreselectionranking4Proto")]
    public class TrobotrankingPreselectionranking4Proto : global::ProtoBuf.IExtensible
    {
        public TrobotrankingPreselectionranking4Proto() {}
        
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// rankup and rankdown are stored as given; this class does not check which one is the
        /// larger.
        /// </summary>
        private int _rankup = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rankup
        {
            get { return _rankup; }
            set { _rankup = value; }
        }
        private int _rankdown = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rankdown
        {
            get { return _rankdown; }
            set { _rankdown = value; }
        }
        /// <summary>
        /// rewardid is a bare integer with no link to any other type in this document.
        /// </summary>
        private int _rewardid = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rewardid
        {
            get { return _rewardid; }
            set { _rewardid = value; }
        }
        /// <summary>
        /// The three bookkeeping fields use the same tags, names and formats as in the match
        /// record, so code that handles those stamps sees the same fields in both record types.
        /// </summary>
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Each class has its own extension holder, so unknown fields stay with the message they
        /// arrived in, even when that message is nested inside another.
        /// </summary>
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
