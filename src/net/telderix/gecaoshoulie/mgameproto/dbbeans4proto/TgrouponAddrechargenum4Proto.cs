/*
 * Defines protobuf-net message contracts for a config table that pairs a group-buy time with a
 * recharge amount to add. TgrouponAddrechargenum4Proto is one row,
 * TgrouponAddrechargenum4ProtoArray carries a list of rows and two timestamps, and
 * TgrouponAddrechargenum4ProtoDataPage wraps one array with paging counts. They nest in that order
 * on the wire: the page embeds the array as field 1, and the array embeds each row as repeated
 * field 2. No class holds logic beyond plain properties, and each keeps an extension object so
 * fields it does not declare are kept through a read and write.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;

    using global::ProtoBuf;

    /// <summary>
    ///团购时间/充值金额 对应关系表
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TgrouponAddrechargenum4Proto")]
    public class TgrouponAddrechargenum4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net uses this public parameterless constructor to create the row before it
        /// fills members from the stream.
        /// </summary>
        public TgrouponAddrechargenum4Proto() {}
        
        private int _id;
        /// <summary>
        /// Because id is marked required, protobuf-net writes it even when it is 0, unlike the
        /// optional int fields below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _conditionType;
        /// <summary>
        /// With DefaultValue 0 on an optional field, protobuf-net skips writing it when the value
        /// is 0. A reader that finds it absent leaves the backing field at 0, so 0 and missing look
        /// the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"conditionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionType
        {
            get { return _conditionType; }
            set { _conditionType = value; }
        }
        private int _grouponTime;
        /// <summary>
        /// TwosComplement encodes as a plain varint, so a negative value costs ten bytes while a
        /// small positive one fits in one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"grouponTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int grouponTime
        {
            get { return _grouponTime; }
            set { _grouponTime = value; }
        }
        private int _addRechargeNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addRechargeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int addRechargeNum
        {
            get { return _addRechargeNum; }
            set { _addRechargeNum = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// A tag from 16 up needs a two-byte key. For 189 the key is (189 &lt;&lt; 3) | 0 = 1512,
        /// which is over 127, so each of these three fields costs one byte more than tags 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Extensible.GetExtensionObject creates this object only when createIfMissing is true. It
        /// holds fields whose tags this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// TgrouponAddrechargenum4Proto的数组类
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TgrouponAddrechargenum4ProtoArray")]
    public class TgrouponAddrechargenum4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TgrouponAddrechargenum4ProtoArray() {}
        
        private long _lastUpdateTime;
        /// <summary>
        /// This field at tag 1 and lastUpdatedTime at tag 8 are separate fields on the wire, so
        /// setting one never changes the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is readonly and created at construction, so it is never null. With no setter,
        /// protobuf-net adds decoded rows to this same list, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TgrouponAddrechargenum4Proto> _tgrouponAddrechargenumItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TgrouponAddrechargenum4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tgrouponAddrechargenumItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TgrouponAddrechargenum4Proto> tgrouponAddrechargenumItems
        {
            get { return _tgrouponAddrechargenumItems; }
        }
  
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// TgrouponAddrechargenum4ProtoArray类型的数据页类
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TgrouponAddrechargenum4ProtoDataPage")]
    public class TgrouponAddrechargenum4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TgrouponAddrechargenum4ProtoDataPage() {}
        
        /// <summary>
        /// This field stays null until it is assigned or read from a stream. Required members are
        /// written without the default-value skip.
        /// </summary>
        private TgrouponAddrechargenum4ProtoArray _tgrouponAddrechargenumArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tgrouponAddrechargenumArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TgrouponAddrechargenum4ProtoArray tgrouponAddrechargenumArray
        {
            get { return _tgrouponAddrechargenumArray; }
            set { _tgrouponAddrechargenumArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// Being required, totalCount is written even when it is 0, so a page with no rows still
        /// carries tags 2 to 4.
        /// </summary>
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
        private int _pageNo;
        /// <summary>
        /// No check ties pageNo, pageSize and totalCount together. A page can say pageSize 20 while
        /// its array holds more or fewer than 20 rows.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Each class keeps its own extension object, so fields that are unknown at page level stay
        /// apart from those inside the embedded array.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
