/*
 * Defines protobuf-net contracts for one record type, a list of such records, and a paged wrapper
 * around that list. A sender fills TdestroyrebelRebelforces4Proto objects, adds them to the
 * array's item list, and puts the array into a data page with its count, size and number. Each
 * field's wire identity is its ProtoMember tag, not its position in the class, so tags must stay
 * fixed for old and new peers to agree. Most record fields are optional with default values that
 * are left off the wire. Every class keeps unrecognised tags in an extension object so they are
 * passed through unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, ProtoContract(Name=@"TdestroyrebelRebelforces4ProtoDataPage")]
    public class TdestroyrebelRebelforces4ProtoDataPage : global::ProtoBuf.IExtensible {
        public TdestroyrebelRebelforces4ProtoDataPage() {}
        
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdestroyrebelRebelforces4ProtoArray _tdestroyrebelRebelforcesArray;
        /// <summary>
        /// Required tag 1: the nested list message is written on every serialize, even when it has
        /// no items.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tdestroyrebelRebelforcesArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdestroyrebelRebelforces4ProtoArray tdestroyrebelRebelforcesArray
        {
            get { return _tdestroyrebelRebelforcesArray; }
            set { _tdestroyrebelRebelforcesArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// Paging ints are required, so 0 is written rather than omitted. They use TwosComplement
        /// varints, where a negative value takes ten bytes.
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
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Unknown tags read from the wire are stored here and written back on the next serialize.
        /// With createIfMissing false, GetExtensionObject may return null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One record with an int key, two strings, two int lists and a set of optional ints and longs.
    /// Tags run from 1 up to 191 with gaps; the order in which fields are declared does not match
    /// their tag order.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"TdestroyrebelRebelforces4Proto")]
    public class TdestroyrebelRebelforces4Proto : global::ProtoBuf.IExtensible {
        public TdestroyrebelRebelforces4Proto() {}
        
        private int _rebelForcesId;
        /// <summary>
        /// rebelForcesId is the only required field in this record, so it is written even when it
        /// is 0. Every other scalar here is dropped from the wire when it equals its default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rebelForcesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rebelForcesId
        {
            get { return _rebelForcesId; }
            set { _rebelForcesId = value; }
        }
        /// <summary>
        /// The string starts as empty and is marked DefaultValue(""), so an empty name is not
        /// written. A reader that sees no tag 2 keeps the initial empty string.
        /// </summary>
        private string _rebelForcesName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rebelForcesName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rebelForcesName
        {
            get { return _rebelForcesName; }
            set { _rebelForcesName = value; }
        }
        private string _nameColor = string.Empty;
        /// <summary>
        /// Tag 16 needs a two-byte key. A length-delimited field's key is (16 &lt;&lt; 3) | 2 =
        /// 130, which is over 127 and so takes two varint bytes; tags 1 to 15 fit in one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"nameColor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nameColor
        {
            get { return _nameColor; }
            set { _nameColor = value; }
        }
        /// <summary>
        /// This list is not packed, so each element is written with its own key. For example, [5,
        /// 300] under tag 3 becomes key 24, byte 5, key 24, then two bytes for 300: five bytes in
        /// all. Because there is no setter, reading appends to the existing list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _rebelForcesMechaId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"rebelForcesMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> rebelForcesMechaId
        {
            get { return _rebelForcesMechaId; }
        }
  
        private int _aiId;
        /// <summary>
        /// This optional int is left off the wire when it is 0, and it reads back as 0 when absent.
        /// The same rule applies to each int marked DefaultValue(default(int)) below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"aiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int aiId
        {
            get { return _aiId; }
            set { _aiId = value; }
        }
        private int _mapId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
        private int _brushNumber;
        /// <summary>
        /// Tag 12 sits between mapId (5) and killRequencyUpgrade (6) in the source but not on the
        /// wire. Reordering declarations does not change the encoding; changing a tag number does.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"brushNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int brushNumber
        {
            get { return _brushNumber; }
            set { _brushNumber = value; }
        }
        /// <summary>
        /// This is a second unpacked int list, under tag 17, so each element carries a two-byte
        /// key. Reading appends to the existing contents.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _rebelSmallStrangeId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(17, Name=@"rebelSmallStrangeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> rebelSmallStrangeId
        {
            get { return _rebelSmallStrangeId; }
        }
  
        private int _battleTime;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleTime
        {
            get { return _battleTime; }
            set { _battleTime = value; }
        }
        private int _killCoolingTime;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"killCoolingTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int killCoolingTime
        {
            get { return _killCoolingTime; }
            set { _killCoolingTime = value; }
        }
        private int _killRequencyUpgrade;
        /// <summary>
        /// Tag 6 is declared after tags 13 and 14. Reordering declarations leaves the bytes
        /// unchanged, but renumbering the tag breaks older readers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"killRequencyUpgrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int killRequencyUpgrade
        {
            get { return _killRequencyUpgrade; }
            set { _killRequencyUpgrade = value; }
        }
        private int _mostAppearNumber;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mostAppearNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mostAppearNumber
        {
            get { return _mostAppearNumber; }
            set { _mostAppearNumber = value; }
        }
        private int _brushProbability;
        /// <summary>
        /// This is an optional int, so 0 is omitted. A reader cannot tell an explicit 0 from a
        /// field the sender never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"brushProbability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int brushProbability
        {
            get { return _brushProbability; }
            set { _brushProbability = value; }
        }
        private int _vipBrushRule;
        /// <summary>
        /// Tag 18 is above 15, so its key takes two bytes even when the value is small.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"vipBrushRule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipBrushRule
        {
            get { return _vipBrushRule; }
            set { _vipBrushRule = value; }
        }
        private int _integralReward;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"integralReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int integralReward
        {
            get { return _integralReward; }
            set { _integralReward = value; }
        }
        private int _legionFundsReward;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"legionFundsReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int legionFundsReward
        {
            get { return _legionFundsReward; }
            set { _legionFundsReward = value; }
        }
        private int _giftpackId;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"giftpackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int giftpackId
        {
            get { return _giftpackId; }
            set { _giftpackId = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// Tag 189 gives a varint key of (189 &lt;&lt; 3) | 0 = 1512, which takes two bytes. The
        /// long value itself is omitted when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        /// <summary>
        /// This optional long follows the same rule as the field above: 0 is omitted and reads back
        /// as 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        /// <summary>
        /// This optional int uses tag 191, the highest tag in the record. A value of 0 is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds record fields with tags that this class does not declare, so data from a peer with
        /// a wider contract is kept when the record is read and written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"TdestroyrebelRebelforces4ProtoArray")]
    public class TdestroyrebelRebelforces4ProtoArray : global::ProtoBuf.IExtensible {
        public TdestroyrebelRebelforces4ProtoArray() {}
        
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdestroyrebelRebelforces4Proto> _tdestroyrebelRebelforcesItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdestroyrebelRebelforces4Proto>();
        /// <summary>
        /// Repeated message field with only a getter. protobuf-net adds each decoded record to this
        /// existing list, so merging into a populated object appends records.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tdestroyrebelRebelforcesItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdestroyrebelRebelforces4Proto> tdestroyrebelRebelforcesItems
        {
            get { return _tdestroyrebelRebelforcesItems; }
        }
  
        private long _lastUpdatedTime;
        /// <summary>
        /// Tag 8 is kept apart from lastUpdateTime (tag 1). Both are optional, and a value of 0 is
        /// not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Stores unknown tags for this list message. The store is created only when
        /// GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    
}
