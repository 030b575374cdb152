/*
 * Describes, as protobuf-net contracts, one intimacy-range yield bonus record, an array message
 * that carries many such records, and a page message that wraps that array with three counters.
 * Data nests one way: a page may hold an array, the array owns its item list, and each item holds
 * plain numeric fields. All three classes implement IExtensible, so fields with tags they do not
 * declare survive a decode followed by a re-encode. Values are matched on the wire by tag number,
 * not by property name, so renumbering a tag breaks exchange with any peer still using the old
 * number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TmineIntimacyplus4Proto")]
    public class TmineIntimacyplus4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required member: protobuf-net always writes tag 1, even when the id is 0, unlike the
        /// optional fields below.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
        get { return _id; }
        set { _id = value; }
        }
        /// <summary>
        /// Each optional member pairs a field initializer with an equal DefaultValue. A value equal
        /// to that default is left off the wire, and a missing tag leaves the initializer in place,
        /// so sending 0 and sending nothing read back alike. If the two ever differed, a value
        /// equal to the attribute would be dropped on write and come back as the initializer
        /// instead.
        /// </summary>
        private int _intimacyLowerLimit = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so a small non-negative limit takes one
        /// byte while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"intimacyLowerLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int intimacyLowerLimit
        {
            get { return _intimacyLowerLimit; }
            set { _intimacyLowerLimit = value; }
        }
        private int _intimacyUpperLimit = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"intimacyUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int intimacyUpperLimit
        {
            get { return _intimacyUpperLimit; }
            set { _intimacyUpperLimit = value; }
        }
        private int _yieldPlus = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"yieldPlus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int yieldPlus
        {
            get { return _yieldPlus; }
            set { _yieldPlus = value; }
        }
        /// <summary>
        /// Tags 189 to 191 carry the bookkeeping fields and use the same numbers in the mine-basics
        /// record, leaving tags 5 through 188 free here.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// An int rather than a bool, so any value passes through unchanged; only 0 is omitted from
        /// the encoding.
        /// </summary>
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields whose tags this contract does not declare. protobuf-net stores them here
        /// while reading and writes them back out, and the helper creates the store only when asked
        /// with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TmineIntimacyplus4ProtoArray")]
    public class TmineIntimacyplus4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created once and exposed without a setter, so protobuf-net appends decoded items into
        /// this list. Decoding into an instance that already holds items adds to them rather than
        /// replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TmineIntimacyplus4Proto> _tmineIntimacyplusItems = new global::System.Collections.Generic.List<TmineIntimacyplus4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tmineIntimacyplusItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TmineIntimacyplus4Proto> tmineIntimacyplusItems
        {
            get { return _tmineIntimacyplusItems; }
        }
  
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
 
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TmineIntimacyplus4ProtoDataPage")]
    public class TmineIntimacyplus4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null, and with a null DefaultValue an absent array is not written. A page decoded
        /// without tag 1 keeps this property null, so code reading it must check before touching
        /// the item list.
        /// </summary>
        private TmineIntimacyplus4ProtoArray _tmineIntimacyplusArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tmineIntimacyplusArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(TmineIntimacyplus4ProtoArray))]
        public TmineIntimacyplus4ProtoArray tmineIntimacyplusArray
        {
            get { return _tmineIntimacyplusArray; }
            set { _tmineIntimacyplusArray = value; }
        }
        /// <summary>
        /// totalCount, pageSize and pageNo are required, so all three are written even when 0, and
        /// an empty page still carries them.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
