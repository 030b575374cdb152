/*
 * Declares the protobuf-net wire contracts for station records. TpveStation4Proto holds one
 * station's integers, integer lists, two strings and two map coordinates. TpveStation4ProtoArray
 * carries many stations together with update stamps, and TpveStation4ProtoDataPage wraps one such
 * array with paging counts, so data nests page, then array, then item. No logic runs here:
 * protobuf-net reads and writes each property by its field number and data format, so those, not
 * the property names, decide whether existing serialized data still reads correctly.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// One station record. Every scalar starts at its type's default, so a message that omits a
    /// field leaves that default in place rather than null or garbage.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TpveStation4Proto")]
    [global::System.Serializable]
    public class TpveStation4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor while
        /// deserializing, so it has to stay public and argument-free.
        /// </summary>
        public TpveStation4Proto() {}

        private int _garrisonCheckpointId = default(int);

        /// <summary>
        /// ZigZag maps small negative numbers to small varints, for example -1 to 1 and 1 to 2.
        /// Switching to another DataFormat would misread every value already stored with this one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"garrisonCheckpointId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int garrisonCheckpointId
        {
            get { return _garrisonCheckpointId; }
            set { _garrisonCheckpointId = value; }
        }

        /// <summary>
        /// Because DefaultValue matches the field initializer, protobuf-net skips writing a zero
        /// here, and on reading an absent field leaves zero in place, so a round trip keeps the
        /// value. The same pairing repeats on the scalar properties below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"produceRewardTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int produceRewardTime
        {
            get { return _produceRewardTime; }
            set { _produceRewardTime = value; }
        }
        private int _produceRewardTime = default(int);        

        /// <summary>
        /// Get-only and backed by a readonly list created up front, so it is never null.
        /// protobuf-net appends the decoded elements to this existing list, and reading into an
        /// already filled instance adds to its contents. With no packing option, each element
        /// travels as its own tagged ZigZag value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"garrisonTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> garrisonTime
        {
            get { return _garrisonTime; }
        }
        private readonly global::System.Collections.Generic.List<int> _garrisonTime = new global::System.Collections.Generic.List<int>();
        

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"minimumPowerDemand", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int minimumPowerDemand
        {
            get { return _minimumPowerDemand; }
            set { _minimumPowerDemand = value; }
        }
        private int _minimumPowerDemand = default(int);      

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"goldBaseValue", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int goldBaseValue
        {
            get { return _goldBaseValue; }
            set { _goldBaseValue = value; }
        }
        private int _goldBaseValue = default(int);        

        /// <summary>
        /// Same list handling as garrisonTime: never null, filled by appending, each element
        /// ZigZag-encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"goldBaseEarnings", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> goldBaseEarnings
        {
            get { return _goldBaseEarnings; }
        }
        private readonly global::System.Collections.Generic.List<int> _goldBaseEarnings = new global::System.Collections.Generic.List<int>();
        

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"profitLowerLimit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int profitLowerLimit
        {
            get { return _profitLowerLimit; }
            set { _profitLowerLimit = value; }
        }
        private int _profitLowerLimit = default(int);        

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"profitUpperLimit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int profitUpperLimit
        {
            get { return _profitUpperLimit; }
            set { _profitUpperLimit = value; }
        }
        private int _profitUpperLimit = default(int);        

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"luckPrice", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int luckPrice
        {
            get { return _luckPrice; }
            set { _luckPrice = value; }
        }
        private int _luckPrice = default(int);        

        /// <summary>
        /// Kept as opaque text that nothing here parses. The empty-string initializer matches
        /// DefaultValue(""), so an empty value is not written and reads back as "" rather than
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"probability", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string probability
        {
            get { return _probability; }
            set { _probability = value; }
        }
        private string _probability = "";        

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"rate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        private string _rate = "";        

        /// <summary>
        /// FixedSize stores the float as exactly four bytes, whatever its value. Together with
        /// posY1 it is the station's map position.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"posX1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float posX1
        {
            get { return _posX1; }
            set { _posX1 = value; }
        }
        private float _posX1 = default(float);        

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"posY1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float posY1
        {
            get { return _posY1; }
            set { _posY1 = value; }
        }
        private float _posY1 = default(float);        
        
        /// <summary>
        /// The page this station belongs to; nothing in this code checks it against any other
        /// record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"pageId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pageId
        {
            get { return _pageId; }
            set { _pageId = value; }
        }
        private int _pageId = default(int);
        
        /// <summary>
        /// Fields 189 to 191 sit far above the station fields, so new station fields can take
        /// numbers below them. TwosComplement writes a negative value as a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _added_time_long = default(long);
                 
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
                 
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private int _del_flag = default(int);

        /// <summary>
        /// Holds fields from the stream that this contract does not know, so that serializing the
        /// object again writes them back. It is created lazily, only when GetExtensionObject is
        /// called with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// A batch of station records plus two independent timestamp fields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TpveStation4ProtoArray")]
    [global::System.Serializable]
    public class TpveStation4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TpveStation4ProtoArray() {}
        

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        private long _lastUpdateTime = default(long);
        

        /// <summary>
        /// Read-only and never null. Deserialized stations are appended in stream order, and each
        /// one is a length-delimited nested message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"tpveStationItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TpveStation4Proto> tpveStationItems
        {
            get { return _tpveStationItems; }
        }
        private readonly global::System.Collections.Generic.List<TpveStation4Proto> _tpveStationItems = new global::System.Collections.Generic.List<TpveStation4Proto>();
        
        /// <summary>
        /// A separate wire field, number 8, from lastUpdateTime, number 1. The two are stored and
        /// read independently, and nothing keeps them equal.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private long _lastUpdatedTime = default(long);
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One page of stations, with the counts a caller needs to place it within the full result.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TpveStation4ProtoDataPage")]
    [global::System.Serializable]
    public class TpveStation4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TpveStation4ProtoDataPage() {}
        
        /// <summary>
        /// Stays null when the stream has no field 1, so callers must check for null before reading
        /// its items.
        /// </summary>
        private TpveStation4ProtoArray _tpveStationArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tpveStationArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TpveStation4ProtoArray tpveStationArray
        {
            get { return _tpveStationArray; }
            set { _tpveStationArray = value; }
        }

        /// <summary>
        /// IsRequired = true and no default suppression mean totalCount, pageSize and pageNo are
        /// always written, even when they are zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _totalCount;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageSize;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private int _pageNo;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
