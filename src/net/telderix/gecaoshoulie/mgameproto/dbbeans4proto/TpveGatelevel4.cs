/*
 * Describes gate-level records as protobuf-net contracts: a page holds one list object, the list
 * holds gate records plus two timestamps, and each record points to its level through levelId. The
 * optional numbers keep nullable backing fields, and their getters turn an unset value into 0.
 * Each of them also has a default of 0, which is never written, so an unset field and one set to 0
 * look the same on the wire. Every class keeps an extension store that carries fields with unknown
 * tags through a read and a write.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    
    
    /// <summary>
    /// A single gate record. gateId is its only required field, and every other field falls back to
    /// 0 or an empty string when absent.
    /// </summary>
    [Serializable()]
    [ProtoContract(Name="TpveGatelevel4Proto")]
    public class TpveGatelevel4Proto : IExtensible {
        
        /// <summary>
        /// Sent under required tag 10, so it is always written, even when it is 0.
        /// </summary>
        private int _gateId;
        
        private int _levelId;
        
        /// <summary>
        /// Both strings start empty rather than null, so a fresh or partly read record never
        /// returns null. The setters still accept null.
        /// </summary>
        private string _monsterBatchSeq = "";
        
        private int _gateNo;
        
        private string _unlockMat = "";
        
        /// <summary>
        /// Nullable so the field can tell never-set from set. The public property hides that
        /// difference and returns 0 for both, and serialization sees only the property value.
        /// </summary>
        private long? _added_time_long;
        
        private long? _lastupdated_time_long;
        
        private int? _del_flag;
        
        [ProtoMember(10, IsRequired=true, Name="gateId", DataFormat=DataFormat.TwosComplement)]
        public int gateId {
            get {
                return this._gateId;
            }
            set {
                this._gateId = value;
            }
        }
        
        [ProtoMember(11, IsRequired=false, Name="levelId", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int levelId {
            get {
                return this._levelId;
            }
            set {
                this._levelId = value;
            }
        }
        
        [ProtoMember(12, IsRequired=false, Name="monsterBatchSeq", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string monsterBatchSeq {
            get {
                return this._monsterBatchSeq;
            }
            set {
                this._monsterBatchSeq = value;
            }
        }
        
        [ProtoMember(13, IsRequired=false, Name="gateNo", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gateNo {
            get {
                return this._gateNo;
            }
            set {
                this._gateNo = value;
            }
        }
        
        [ProtoMember(15, IsRequired=false, Name="unlockMat", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string unlockMat {
            get {
                return this._unlockMat;
            }
            set {
                this._unlockMat = value;
            }
        }
        
        /// <summary>
        /// Tags 189 to 191 need a two-byte field key on the wire, as any tag of 16 or above does.
        /// Changing a tag number breaks reading data written under the old number.
        /// </summary>
        [ProtoMember(189, IsRequired=false, Name="added_time_long", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long added_time_long {
            get {
                return this._added_time_long.GetValueOrDefault();
            }
            set {
                this._added_time_long = value;
            }
        }
        
        [ProtoMember(190, IsRequired=false, Name="lastupdated_time_long", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastupdated_time_long {
            get {
                return this._lastupdated_time_long.GetValueOrDefault();
            }
            set {
                this._lastupdated_time_long = value;
            }
        }
        
        /// <summary>
        /// Because 0 is both the unset value and the omitted default, only a nonzero flag is ever
        /// sent.
        /// </summary>
        [ProtoMember(191, IsRequired=false, Name="del_flag", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int del_flag {
            get {
                return this._del_flag.GetValueOrDefault();
            }
            set {
                this._del_flag = value;
            }
        }
        
        private IExtension extensionObject;
        /// <summary>
        /// Gives protobuf-net a place to keep fields this record does not declare; with
        /// createIfMissing false it returns null when nothing has been stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    [Serializable]
    [ProtoContract(Name="TpveGatelevel4ProtoArray")]
    public class TpveGatelevel4ProtoArray : IExtensible {
        /// <summary>
        /// Nullable like the record's time fields; the getter reports unset as 0, and 0 is not
        /// written.
        /// </summary>
        private long? _lastUpdateTime;
        
        /// <summary>
        /// Readonly, and exposed without a setter, so decoding and callers always work on this one
        /// list instance.
        /// </summary>
        private readonly List<TpveGatelevel4Proto> _tpveGatelevelItems = new List<TpveGatelevel4Proto>();
        
        private long? _lastUpdatedTime;
        
        [ProtoMember(1, IsRequired=false, Name="lastUpdateTime", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdateTime {
            get {
                return this._lastUpdateTime.GetValueOrDefault();
            }
            set {
                this._lastUpdateTime = value;
            }
        }
        
        /// <summary>
        /// Repeated field under tag 22: each record is written as its own length-delimited
        /// sub-message, in list order. On reading, decoded records are added to this existing list,
        /// so reading into an object that already holds records appends to them.
        /// </summary>
        [ProtoMember(22, Name="tpveGatelevelItems", DataFormat=DataFormat.Default)]
        public List<TpveGatelevel4Proto> tpveGatelevelItems {
            get {
                return this._tpveGatelevelItems;
            }
        }
        
        /// <summary>
        /// A separate timestamp under tag 8, independent of lastUpdateTime at tag 1.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdatedTime {
            get {
                return this._lastUpdatedTime.GetValueOrDefault();
            }
            set {
                this._lastUpdatedTime = value;
            }
        }
        
        /// <summary>
        /// Null until protobuf-net stores an unknown field here or GetExtensionObject creates it on
        /// request.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    [Serializable]
    [ProtoContract(Name="TpveGatelevel4ProtoDataPage")]
    public class TpveGatelevel4ProtoDataPage : IExtensible {
        
        private TpveGatelevel4ProtoArray _tpveGatelevelArray;
        
        private int _totalCount;
        
        private int _pageSize;
        
        private int _pageNo;
        
        /// <summary>
        /// Optional tag 1: when the reference is null nothing is written, and a page read without
        /// this field leaves it null, so callers must check it before reaching its items.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="tpveGatelevelArray", DataFormat=DataFormat.Default)]
        public TpveGatelevel4ProtoArray tpveGatelevelArray {
            get {
                return this._tpveGatelevelArray;
            }
            set {
                this._tpveGatelevelArray = value;
            }
        }
        
        /// <summary>
        /// Tags 2 to 4 are required, so they are always written, 0 included, and they carry no
        /// default value.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="totalCount", DataFormat=DataFormat.TwosComplement)]
        public int totalCount {
            get {
                return this._totalCount;
            }
            set {
                this._totalCount = value;
            }
        }
        
        [ProtoMember(3, IsRequired=true, Name="pageSize", DataFormat=DataFormat.TwosComplement)]
        public int pageSize {
            get {
                return this._pageSize;
            }
            set {
                this._pageSize = value;
            }
        }
        
        [ProtoMember(4, IsRequired=true, Name="pageNo", DataFormat=DataFormat.TwosComplement)]
        public int pageNo {
            get {
                return this._pageNo;
            }
            set {
                this._pageNo = value;
            }
        }
        
        private IExtension extensionObject;
        /// <summary>
        /// Same extension handling as the record and list classes, so unknown page-level fields
        /// survive a read and a write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
