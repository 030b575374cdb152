/*
 * Defines protobuf-net messages for robot-ranking stake rows: one row, a list of rows with update
 * times, and a page that holds that list with its counts. When a page is read, data flows from the
 * page to the array message at its tag 1, then to the rows at the array's repeated tag 2. Each
 * type keeps wire fields it does not recognise in its own extension object, so they survive a read
 * followed by a rewrite. The types share no state.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotrankingStake4Proto")]
    public class TrobotrankingStake4Proto : global::ProtoBuf.IExtensible {
        private int _id;
        private int _stakeOpen = default(int);
        private int _stakeTime = default(int);
        private int _stakeCurrency = default(int);
        private int _stakeCurrencyNumber = default(int);
        private float _currencyReturnMultiple = default(float);
        private int _stakeGoods = default(int);
        private int _stakeGoodsNumber = default(int);
        private float _goodsReturnMultiple = default(float);
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        private int _del_flag = default(int);
        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing set to true, so a row
        /// read without unknown fields allocates no extension store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        public TrobotrankingStake4Proto() {
        }

        /// <summary>
        /// protobuf-net calls this to store or fetch unknown fields. Extensible.GetExtensionObject
        /// creates the store through the ref argument only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// IsRequired=true makes the id go on the wire even when it is 0. TwosComplement uses plain
        /// varint encoding, so a negative id costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        /// <summary>
        /// Tag 2; the seven properties after it follow at tags 3 to 9.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"stakeOpen", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stakeOpen {
            get {
                return _stakeOpen;
            }
            set {
                _stakeOpen = value;
            }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"stakeTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stakeTime {
            get {
                return _stakeTime;
            }
            set {
                _stakeTime = value;
            }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"stakeCurrency", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stakeCurrency {
            get {
                return _stakeCurrency;
            }
            set {
                _stakeCurrency = value;
            }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"stakeCurrencyNumber", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stakeCurrencyNumber {
            get {
                return _stakeCurrencyNumber;
            }
            set {
                _stakeCurrencyNumber = value;
            }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"currencyReturnMultiple", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float currencyReturnMultiple {
            get {
                return _currencyReturnMultiple;
            }
            set {
                _currencyReturnMultiple = value;
            }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name=@"stakeGoods", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stakeGoods {
            get {
                return _stakeGoods;
            }
            set {
                _stakeGoods = value;
            }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name=@"stakeGoodsNumber", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stakeGoodsNumber {
            get {
                return _stakeGoodsNumber;
            }
            set {
                _stakeGoodsNumber = value;
            }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name=@"goodsReturnMultiple", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float goodsReturnMultiple {
            get {
                return _goodsReturnMultiple;
            }
            set {
                _goodsReturnMultiple = value;
            }
        }

        /// <summary>
        /// Tags 189 to 191 are optional with a default of 0. A zero value is skipped on write, and
        /// a reader that finds no field gets 0, so zero and absent cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired=false, Name=@"added_time_long", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long {
            get {
                return _added_time_long;
            }
            set {
                _added_time_long = value;
            }
        }

        [global::ProtoBuf.ProtoMember(190, IsRequired=false, Name=@"lastupdated_time_long", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
            get {
                return _lastupdated_time_long;
            }
            set {
                _lastupdated_time_long = value;
            }
        }

        /// <summary>
        /// A del_flag of 0 is never sent, so only rows with a non-zero flag carry this field on the
        /// wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired=false, Name=@"del_flag", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
            get {
                return _del_flag;
            }
            set {
                _del_flag = value;
            }
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotrankingStake4ProtoArray")]
    public class TrobotrankingStake4ProtoArray : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Written at tag 1. It is a separate field from lastUpdatedTime at tag 8, and each is sent
        /// only when non-zero.
        /// </summary>
        private long _lastUpdateTime = default(long);
        /// <summary>
        /// Created once at construction and readonly, so the list is never null. protobuf-net adds
        /// deserialized rows into this instance, so merging data into an existing array appends
        /// rows rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TrobotrankingStake4Proto> _trobotrankingStakeItems = new global::System.Collections.Generic.List<TrobotrankingStake4Proto>();
        private long _lastUpdatedTime = default(long);
        private global::ProtoBuf.IExtension extensionObject;

        public TrobotrankingStake4ProtoArray() {
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"lastUpdateTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get {
                return _lastUpdateTime;
            }
            set {
                _lastUpdateTime = value;
            }
        }

        /// <summary>
        /// Has no setter, so callers fill the list through Add. Each row is written as a
        /// length-prefixed nested message under repeated tag 2, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"trobotrankingStakeItems", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TrobotrankingStake4Proto> trobotrankingStakeItems {
            get {
                return _trobotrankingStakeItems;
            }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name=@"lastUpdatedTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get {
                return _lastUpdatedTime;
            }
            set {
                _lastUpdatedTime = value;
            }
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotrankingStake4ProtoDataPage")]
    public class TrobotrankingStake4ProtoDataPage : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Null until it is set or read from the wire. If a message lacks tag 1, the reader leaves
        /// it null, so callers must check it before they touch its items. A null value is simply
        /// omitted on write.
        /// </summary>
        private TrobotrankingStake4ProtoArray _trobotrankingStakeArray = null;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;

        public TrobotrankingStake4ProtoDataPage() {
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, Name=@"trobotrankingStakeArray", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public TrobotrankingStake4ProtoArray trobotrankingStakeArray {
            get {
                return _trobotrankingStakeArray;
            }
            set {
                _trobotrankingStakeArray = value;
            }
        }

        /// <summary>
        /// totalCount, pageSize and pageNo are all required, so each is written even when 0. An
        /// empty page with pageNo 0 still sends totalCount=0 and pageSize=0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"totalCount", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
            get {
                return _totalCount;
            }
            set {
                _totalCount = value;
            }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired=true, Name=@"pageSize", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize {
            get {
                return _pageSize;
            }
            set {
                _pageSize = value;
            }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired=true, Name=@"pageNo", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get {
                return _pageNo;
            }
            set {
                _pageNo = value;
            }
        }
    }
}
