/*
 * Defines protobuf-net message contracts for a statistics result row and a ban record, each with a
 * list wrapper, plus a paged wrapper around the statistics list. A caller fills
 * TwebadminStatsresult4Proto or TwebadminTbannedrecord4Proto objects and adds them to the matching
 * array's item list. For statistics, the caller then places that array in a
 * TwebadminStatsresult4ProtoDataPage together with its paging counts. protobuf-net encodes and
 * decodes everything by the ProtoMember tag numbers and data formats. The types hold no logic and
 * share no state: each property only reads or writes its private field, and wire compatibility
 * depends on the tags and formats rather than on the property names.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    /// <summary>
    /// The contract Name is the message name used when a schema is produced from these types. The
    /// encoded bytes carry only tag numbers, so renaming a property leaves the wire format
    /// unchanged, while changing a tag number or DataFormat does not.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"TwebadminStatsresult4Proto")]
    public class TwebadminStatsresult4Proto : global::ProtoBuf.IExtensible {
        /// <summary>
        /// protobuf-net creates the object through this parameterless constructor and then assigns
        /// each field as it is read from the stream.
        /// </summary>
        public TwebadminStatsresult4Proto() {}
        
        /// <summary>
        /// IsRequired makes protobuf-net write this field on every serialization, even when it
        /// holds the default value. Unlike the fields below it has no initializer, so it stays null
        /// until a caller sets it.
        /// </summary>
        private string _tableName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tableName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string tableName {
            get { return _tableName; }
            set { _tableName = value; }
        }

        /// <summary>
        /// The initializer matches DefaultValue(""), and protobuf-net skips an optional field whose
        /// value equals its declared default. On read, a skipped field leaves this initial value in
        /// place, so an empty header comes back as empty rather than null. tableTitel and
        /// tableFormat follow the same rule.
        /// </summary>
        private string _tableHeader = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tableHeader", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tableHeader {
            get { return _tableHeader; }
            set { _tableHeader = value; }
        }

        private string _tableTitel = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tableTitel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tableTitel {
            get { return _tableTitel; }
            set { _tableTitel = value; }
        }

        private string _tableFormat = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tableFormat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tableFormat {
            get { return _tableFormat; }
            set { _tableFormat = value; }
        }

        /// <summary>
        /// Tags 189 to 191 need a two-byte key: the key is tag times 8 plus the wire type, for
        /// example 189 × 8 = 1512, which is more than the 127 a one-byte varint can hold. Tags 1 to
        /// 15 fit in one byte.
        /// </summary>
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// TwosComplement writes a plain varint, so 0 is the default and is omitted, small positive
        /// values take one byte, and a negative value such as -1 is sign-extended and takes ten
        /// bytes.
        /// </summary>
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare, so data from a sender with a newer
        /// contract survives a decode and re-encode instead of being dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the store on first need only when createIfMissing
        /// is true; otherwise it may return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"TwebadminStatsresult4ProtoArray")]
    public class TwebadminStatsresult4ProtoArray : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The list is readonly and has only a getter, so it is never null. protobuf-net adds
        /// decoded items to this existing list, which means deserializing into an instance that
        /// already holds items appends to them. Each element is written as its own length-delimited
        /// tag-2 sub-message, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TwebadminStatsresult4Proto> _twebadminStatsresultItems = new global::System.Collections.Generic.List<TwebadminStatsresult4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"twebadminStatsresultItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TwebadminStatsresult4Proto> twebadminStatsresultItems
        {
            get { return _twebadminStatsresultItems; }
        }
  
        private long _lastUpdateTime;
        /// <summary>
        /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields with separate
        /// values. Each is omitted when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"TwebadminStatsresult4ProtoDataPage")]
    public class TwebadminStatsresult4ProtoDataPage : global::ProtoBuf.IExtensible {

        /// <summary>
        /// Nests a whole TwebadminStatsresult4ProtoArray as a sub-message. Because the field is
        /// required, the nested array is written even when its item list is empty.
        /// </summary>
        private TwebadminStatsresult4ProtoArray _twebadminStatsresultArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"twebadminStatsresultArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TwebadminStatsresult4ProtoArray twebadminStatsresultArray {
            get { return _twebadminStatsresultArray; }
            set { _twebadminStatsresultArray = value; }
        }
  
        private int _totalCount;
        /// <summary>
        /// totalCount, pageSize and pageNo are all required, so a value of 0 is still written.
        /// Nothing in this class checks them against each other or against the number of items in
        /// the nested array; each is whatever the caller assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
  
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"TwebadminTbannedrecord4Proto")]
    public class TwebadminTbannedrecord4Proto : global::ProtoBuf.IExtensible {

        /// <summary>
        /// FixedSize always writes exactly four bytes, so a sequence value of 5 takes four bytes
        /// here where a varint would take one. Since the field is required, those four bytes are
        /// sent even when the value is 0.
        /// </summary>
        private int _bannedSeq;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bannedSeq", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public int bannedSeq {
            get { return _bannedSeq; }
            set { _bannedSeq = value; }
        }

        private long _actionSeq;
        /// <summary>
        /// Unlike bannedSeq, this long uses a varint, so its size grows with the magnitude of the
        /// value. It is omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actionSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long actionSeq {
            get { return _actionSeq; }
            set { _actionSeq = value; }
        }

        /// <summary>
        /// Default-empty strings are not written when empty and read back as empty, as in the
        /// statistics row.
        /// </summary>
        private string _bannedUserId = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bannedUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bannedUserId {
            get { return _bannedUserId; }
            set { _bannedUserId = value; }
        }

        private string _bannedPlayerNickName = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bannedPlayerNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bannedPlayerNickName {
            get { return _bannedPlayerNickName; }
            set { _bannedPlayerNickName = value; }
        }

        private int _bannedPlayerId;
        /// <summary>
        /// bannedPlayerId, bannedZoneId and bannedType use four-byte fixed encoding when non-zero
        /// and are omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bannedPlayerId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bannedPlayerId {
            get { return _bannedPlayerId; }
            set { _bannedPlayerId = value; }
        }

        private int _bannedZoneId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bannedZoneId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bannedZoneId {
            get { return _bannedZoneId; }
            set { _bannedZoneId = value; }
        }

        private int _bannedType;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bannedType", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bannedType {
            get { return _bannedType; }
            set { _bannedType = value; }
        }

        private long _bannedEndTime;
        /// <summary>
        /// A long with FixedSize is written as eight bytes whenever it is non-zero, whatever its
        /// magnitude.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bannedEndTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long bannedEndTime {
            get { return _bannedEndTime; }
            set { _bannedEndTime = value; }
        }

        /// <summary>
        /// These three trailing fields use the same tags and formats as in
        /// TwebadminStatsresult4Proto, so both record types carry their creation, update and
        /// deletion markers the same way.
        /// </summary>
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"TwebadminTbannedrecord4ProtoArray")]
    public class TwebadminTbannedrecord4ProtoArray : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Same getter-only, append-on-read list behavior as the statistics array, with each ban
        /// record written as a tag-2 sub-message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TwebadminTbannedrecord4Proto> _twebadminTbannedrecordItems = new global::System.Collections.Generic.List<TwebadminTbannedrecord4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"twebadminTbannedrecordItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TwebadminTbannedrecord4Proto> twebadminTbannedrecordItems
        {
            get { return _twebadminTbannedrecordItems; }
        }
  
        private long _lastUpdateTime;
        /// <summary>
        /// As in the statistics array, tag 1 and tag 8 hold two independent times, each left out of
        /// the output when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Keeps unrecognized fields of this list wrapper so they can be re-sent unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
