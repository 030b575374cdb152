/*
 * Defines protobuf-net message contracts for two admin record kinds: a user with a list of module
 * ids, and a record holding a server id list with pool size and pool count. Both record kinds
 * carry tags 189–191 for added time, last-updated time and a deletion flag. Each record type is
 * collected by an Array message, which holds a repeated item list and two update-time fields. That
 * Array is the optional first field of a DataPage message whose total count, page size and page
 * number are required. protobuf-net reads and writes the tagged properties, adds decoded items to
 * the getter-only lists, and keeps unrecognised fields in each message's extension object so they
 * survive a round trip.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// The explicit Name fixes the message name that protobuf-net uses for this contract,
    /// independent of the C# class name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TwebadminPrivilegemanage4Proto")]
    [Serializable]
    public class TwebadminPrivilegemanage4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null; protobuf-net does not write a null string, so a message without tag 1
        /// decodes with user still null.
        /// </summary>
        private string _user;
        /// <summary>
        /// The list is readonly and created with the object, so it is never null; because the
        /// property has no setter, protobuf-net fills it through the getter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _moduleid = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// The zero initial value matches DefaultValue(0L), so a value skipped on write reads back
        /// as the same zero.
        /// </summary>
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        /// <summary>
        /// Nothing in this code interprets the flag's values; a zero flag is omitted from the wire
        /// like the two time fields.
        /// </summary>
        private int _del_flag = default(int);
        /// <summary>
        /// Starts null and is created only when protobuf-net needs to keep fields that this
        /// contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With DefaultValue 0 and IsRequired false, protobuf-net leaves the field out whenever it
        /// equals 0. TwosComplement is plain varint encoding, so a negative value costs ten bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(0L)]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        [global::System.ComponentModel.DefaultValue(0L)]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Tag 1 carries the user string; tags 189–191 above are shared by number and meaning with
        /// the queue record further down.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string user
        {
            get { return _user; }
            set { _user = value; }
        }
        /// <summary>
        /// IsPacked is not set, so each id is written with its own field header (three ids make
        /// three entries). An empty list writes nothing, and decoding into a used instance appends
        /// to the ids already there.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"moduleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> moduleid
        {
            get { return _moduleid; }
        }
        
        /// <summary>
        /// Explicit IExtensible implementation that hands the ref field to
        /// Extensible.GetExtensionObject. With createIfMissing false it returns whatever is already
        /// stored, and with true it creates and stores a new extension in extensionObject first.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Wraps a list of privilege records with two independent time values; it is also the payload
    /// of the DataPage type below.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TwebadminPrivilegemanage4ProtoArray")]
    [Serializable]
    public class TwebadminPrivilegemanage4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1, while the similarly named field below uses tag 8. Each is zero by default and
        /// skipped on write when zero, and setting one never changes the other.
        /// </summary>
        private long _lastUpdateTime = default(long);
        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// Each item is written under tag 2 as a nested message, so every record keeps its own tags
        /// 1, 2 and 189–191 inside it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TwebadminPrivilegemanage4Proto> _twebadminPrivilegemanageItems = new global::System.Collections.Generic.List<TwebadminPrivilegemanage4Proto>();
        private global::ProtoBuf.IExtension extensionObject;
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"twebadminPrivilegemanageItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TwebadminPrivilegemanage4Proto> twebadminPrivilegemanageItems
        {
            get { return _twebadminPrivilegemanageItems; }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Adds paging numbers to an Array of privilege records; nothing here checks that the item
    /// count fits pageSize or totalCount.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TwebadminPrivilegemanage4ProtoDataPage")]
    [Serializable]
    public class TwebadminPrivilegemanage4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null by default, and a null array is not written, so a decoded page can carry the three
        /// numbers with no array at all. Check it for null before reading items.
        /// </summary>
        private TwebadminPrivilegemanage4ProtoArray _twebadminPrivilegemanageArray = null;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"twebadminPrivilegemanageArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TwebadminPrivilegemanage4ProtoArray twebadminPrivilegemanageArray
        {
            get { return _twebadminPrivilegemanageArray; }
            set { _twebadminPrivilegemanageArray = value; }
        }

        /// <summary>
        /// IsRequired true makes protobuf-net write totalCount even when it is 0, unlike the
        /// optional fields above. The same holds for pageSize and pageNo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Queue record with the same 189–191 tags as the privilege record; its own fields use tags 1,
    /// 2, 4 and 5.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TwebadminRecommandserverqueue4Proto")]
    [Serializable]
    public class TwebadminRecommandserverqueue4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the user string, an int cannot be null, so a record decoded without tag 1 has
        /// recordId 0.
        /// </summary>
        private int _recordId;
        /// <summary>
        /// Same getter-only, never-null list handling as moduleid: server ids are added through the
        /// getter, one field header per id.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _serverIdList = new global::System.Collections.Generic.List<int>();
        private int _poolSize = default(int);
        private int _poolNum = default(int);
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        private int _del_flag = default(int);
        private global::ProtoBuf.IExtension extensionObject;
        [global::System.ComponentModel.DefaultValue(0L)]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        [global::System.ComponentModel.DefaultValue(0L)]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"recordId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recordId
        {
            get { return _recordId; }
            set { _recordId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"serverIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> serverIdList
        {
            get { return _serverIdList; }
        }
        
        /// <summary>
        /// Optional with default 0, so a zero pool size is not written and reads back as 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"poolSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int poolSize
        {
            get { return _poolSize; }
            set { _poolSize = value; }
        }
        /// <summary>
        /// Encoded exactly like poolSize under its own tag 5; no code here ties the two values to
        /// each other or to the length of serverIdList.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"poolNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int poolNum
        {
            get { return _poolNum; }
            set { _poolNum = value; }
        }
        
        /// <summary>
        /// Same lazy extension handling as the privilege record, kept in this instance's own
        /// extensionObject field.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Collection message for queue records, laid out like the privilege Array: tag 1 and tag 8
    /// times with the item list at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TwebadminRecommandserverqueue4ProtoArray")]
    [Serializable]
    public class TwebadminRecommandserverqueue4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime = default(long);
        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// Created with the wrapper and never replaced, so decoding into a reused instance adds to
        /// the queue records it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TwebadminRecommandserverqueue4Proto> _twebadminRecommandserverqueueItems = new global::System.Collections.Generic.List<TwebadminRecommandserverqueue4Proto>();
        private global::ProtoBuf.IExtension extensionObject;
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"twebadminRecommandserverqueueItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TwebadminRecommandserverqueue4Proto> twebadminRecommandserverqueueItems
        {
            get { return _twebadminRecommandserverqueueItems; }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Paged result for queue records, with the same required-number and optional-array layout as
    /// the privilege page.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TwebadminRecommandserverqueue4ProtoDataPage")]
    [Serializable]
    public class TwebadminRecommandserverqueue4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// As on the privilege page, this may stay null after decoding if the sender had no array
        /// set.
        /// </summary>
        private TwebadminRecommandserverqueue4ProtoArray _twebadminRecommandserverqueueArray = null;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"twebadminRecommandserverqueueArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TwebadminRecommandserverqueue4ProtoArray twebadminRecommandserverqueueArray
        {
            get { return _twebadminRecommandserverqueueArray; }
            set { _twebadminRecommandserverqueueArray = value; }
        }
        /// <summary>
        /// Always written, so even a page of total 0 carries tags 2, 3 and 4 on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        
        /// <summary>
        /// Every message type here keeps unknown fields on its own instance; none of them are
        /// shared with the nested Array or its items.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
