/*
 * Defines protobuf-net message contracts for activity data: progress records for shopping, daily
 * charge, diamond spending, growth fund, month card and charge or consume rebates, a descriptor of
 * an activity sent to the client, and two reward-fetch envelopes. Each class only holds data.
 * protobuf-net uses each ProtoMember tag to map a property to a numbered wire field, skips scalars
 * equal to their declared default, and keeps unrecognised fields in a per-instance extension
 * buffer. ShoppingRewardInfoArray nests ShoppingRecord entries. The envelope classes carry
 * payloads that were serialized earlier as raw byte arrays, so a payload is encoded before it is
 * stored and decoded by a separate step after it is read.
 */
namespace net.telderix.gecaoshoulie.mgameproto.activity
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using ProtoBuf;

    /// <summary>
    /// Tags 1 to 4 and 6 to 7 are claimed, not in declaration order, and no member uses tag 5. A
    /// field 5 that arrives on the wire is therefore kept in the extension buffer, not bound to a
    /// property. Only the tag numbers identify fields on the wire, so renaming a property is
    /// harmless but renumbering breaks compatibility with data already stored.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShoppingRewardInfoArray")]
    public class ShoppingRewardInfoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The serializer creates instances through this parameterless constructor, and the field
        /// initializers give both lists an empty starting value, so a decoded message never has a
        /// null list.
        /// </summary>
        public ShoppingRewardInfoArray() {}
        /// <summary>
        /// Written as a plain varint (TwosComplement). Non-negative values are short, for example 5
        /// becomes one byte, while a negative int such as -1 is sign-extended and costs ten bytes
        /// plus the key.
        /// </summary>
        private int _activitySeq;
        /// <summary>
        /// <pre>
        /// 无效字段
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int activitySeq
        {
            get { return _activitySeq; }
            set { _activitySeq = value; }
        }
        /// <summary>
        /// Because of DefaultValue, a value of 0 is left off the wire and reads back as 0, so
        /// "never started" and an explicit 0 cannot be told apart. Any other long is encoded as a
        /// varint: 1000, for example, becomes E8 07.
        /// </summary>
        private long _lastStartTime;
        /// <summary>
        /// <pre>
        /// 此活动最后一次开启时间
        /// 因为该活动需要重置活动，因此活动的开启时间与数据是对应的，例如活动A的开启时间是20140101，活动结束时间为20150101，但实际上
        /// 中间间断性地重启多次，因此需要这个最后开启时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lastStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastStartTime
        {
            get { return _lastStartTime; }
            set { _lastStartTime = value; }
        }
        /// <summary>
        /// Held as a bare int with no range check. Zero is omitted on the wire, and negative values
        /// are accepted and cost ten varint bytes.
        /// </summary>
        private int _period;
        /// <summary>
        /// <pre>
        /// 活动周期，当周期达到时重置活动
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"period", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int period
        {
            get { return _period; }
            set { _period = value; }
        }
        /// <summary>
        /// Packed: all IDs go into one length-delimited block under key 0A. For example, [3, 5,
        /// 300] encodes as 0A 04 03 05 AC 02. Duplicate IDs are stored as given, because nothing
        /// here deduplicates them.
        /// </summary>
        private readonly List<int> _fetchedRewardId = new List<int>();
        /// <summary>
        /// <pre>
        /// 已领取的档位ID
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"fetchedRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> fetchedRewardId
        {
            // There is no setter, so callers change the list in place, for example with Clear or
            // Add. When data is merged into an existing instance, protobuf-net appends the decoded
            // items to what is already in the list, so an instance that is reused must be cleared
            // first.
            get { return _fetchedRewardId; }
        }
        
        /// <summary>
        /// Each element is written as its own length-delimited nested message under tag 4, in list
        /// order. Several records with the same itemId can coexist, because no keying is applied.
        /// </summary>
        private readonly List<ShoppingRecord> _shoppingRecord = new List<ShoppingRecord>();
        /// <summary>
        /// <pre>
        /// 玩家购买记录
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"shoppingRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ShoppingRecord> shoppingRecord
        {
            get { return _shoppingRecord; }
        }
        
        /// <summary>
        /// A default of 0 is not written. Tag 2 sits between the list tags, but this does not
        /// affect how the fields are read, since decoding goes by tag.
        /// </summary>
        private long _lastUpdatedTime;
        /// <summary>
        /// <pre>
        /// 最后更新时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Lazily holds any wire fields that have no matching ProtoMember, so that they survive a
        /// decode followed by an encode. It stays null until the serializer or a caller asks for it
        /// to be created.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, reachable only through an IExtensible reference.
        /// The helper allocates the buffer into the field via ref when createIfMissing is true;
        /// otherwise it returns whatever is already stored, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// A nested element of ShoppingRewardInfoArray.shoppingRecord. It has two varint fields and no
    /// logic, and a record with both values at 0 serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShoppingRecord")]
    public class ShoppingRecord : global::ProtoBuf.IExtensible
    {
        public ShoppingRecord() {}
        /// <summary>
        /// No validation is done, so zero and negative IDs can be assigned. An itemId of 0 is
        /// omitted on the wire.
        /// </summary>
        private int _itemId;
        /// <summary>
        /// <pre>
        /// 礼包ID
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        /// <summary>
        /// Stored as given. Nothing here increments it or keeps it from going negative, so counting
        /// is done by whoever writes the record.
        /// </summary>
        private int _totalBoughtCount;
        /// <summary>
        /// <pre>
        /// 累计购买次数
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalBoughtCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalBoughtCount
        {
            get { return _totalBoughtCount; }
            set { _totalBoughtCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Same tags and layout as ShoppingRewardInfoArray for tags 1, 2, 3, 6 and 7. Tag 4 here is a
    /// second ID list rather than nested records, so the two messages must not be decoded as each
    /// other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyChargeRewardInfoArray")]
    public class DailyChargeRewardInfoArray : global::ProtoBuf.IExtensible
    {
        public DailyChargeRewardInfoArray() {}
        /// <summary>
        /// The varint rules match ShoppingRewardInfoArray.activitySeq: zero is skipped and a
        /// negative value costs ten bytes.
        /// </summary>
        private int _activitySeq;
        /// <summary>
        /// <pre>
        /// 无效字段
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int activitySeq
        {
            get { return _activitySeq; }
            set { _activitySeq = value; }
        }
        /// <summary>
        /// A default of 0 is not written, and any other value is a varint long. Nothing relates it
        /// to lastUpdatedTime or period; callers compare them.
        /// </summary>
        private long _lastStartTime;
        /// <summary>
        /// <pre>
        /// 此活动最后一次开启时间
        /// 因为该活动需要重置活动，因此活动的开启时间与数据是对应的，例如活动A的开启时间是20140101，活动结束时间为20150101，但实际上
        /// 中间间断性地重启多次，因此需要这个最后开启时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lastStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastStartTime
        {
            get { return _lastStartTime; }
            set { _lastStartTime = value; }
        }
        /// <summary>
        /// A plain int with no bounds check, and zero is omitted on the wire.
        /// </summary>
        private int _period;
        /// <summary>
        /// <pre>
        /// 活动周期，当周期达到时重置活动
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"period", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int period
        {
            get { return _period; }
            set { _period = value; }
        }
        /// <summary>
        /// Packed like the shopping variant. For example, [1, 2] becomes 0A 02 01 02.
        /// </summary>
        private readonly List<int> _fetchedRewardId = new List<int>();
        /// <summary>
        /// <pre>
        /// 已领取的档位ID
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"fetchedRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> fetchedRewardId
        {
            get { return _fetchedRewardId; }
        }
        
        /// <summary>
        /// Unlike fetchedRewardId, this list is not packed, so each ID carries its own key. For
        /// example, [3, 5] becomes 20 03 20 05. Keep the Options setting as it is so that the bytes
        /// produced stay the same for readers that expect this form.
        /// </summary>
        private readonly List<int> _fetchedCommonRewardId = new List<int>();
        /// <summary>
        /// <pre>
        /// 已领取的每天非充值档位ID
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"fetchedCommonRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> fetchedCommonRewardId
        {
            // A getter-only list: it is filled in place, and merging appends to it rather than
            // replacing it.
            get { return _fetchedCommonRewardId; }
        }
        
        /// <summary>
        /// Tag 2 is shared in meaning with the other progress messages, but each message has its
        /// own tag space.
        /// </summary>
        private long _lastUpdatedTime;
        /// <summary>
        /// <pre>
        /// 最后更新时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Just one packed list of longs and a timestamp. An instance with an empty list and a zero
    /// time encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DiamondsConsumption")]
    public class DiamondsConsumption : global::ProtoBuf.IExtensible
    {
        public DiamondsConsumption() {}
        
        /// <summary>
        /// Packed longs under key 0A. For example, [100, 200] encodes as 0A 03 64 C8 01. The list
        /// keeps entries in insertion order, and that order is all that separates one round from
        /// the next.
        /// </summary>
        private readonly List<long> _consumedDiamonds = new List<long>();
        /// <summary>
        /// <pre>
        /// 每轮消费钻石记录
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"consumedDiamonds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<long> consumedDiamonds
        {
            get { return _consumedDiamonds; }
        }
        
        /// <summary>
        /// Zero is not written. The value is not kept in step with consumedDiamonds; whoever
        /// appends to the list must update it as well.
        /// </summary>
        private long _lastUpdatedTime;
        /// <summary>
        /// <pre>
        /// 最后更新时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Claims tags 1 to 3, 10 and 11, and leaves 4 to 9 unassigned. Any of those arriving on the
    /// wire goes to the extension buffer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GrowFundInfo")]
    public class GrowFundInfo : global::ProtoBuf.IExtensible
    {
        public GrowFundInfo() {}
        /// <summary>
        /// The setter accepts any int, so values other than the documented ones can be stored and
        /// sent. Zero is omitted on the wire.
        /// </summary>
        private int _isBuyed;
        /// <summary>
        /// <pre>
        /// 0： 未购买
        /// 1： 已购买
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isBuyed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isBuyed
        {
            get { return _isBuyed; }
            set { _isBuyed = value; }
        }
        /// <summary>
        /// Like isBuyed, this is an unchecked int state code. A state of 0 is not written and
        /// decodes as 0 when absent.
        /// </summary>
        private int _isFinished;
        /// <summary>
        /// <pre>
        /// 0： 未开放或未冲级
        /// 1： 可领取
        /// 2： 已领取
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isFinished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isFinished
        {
            get { return _isFinished; }
            set { _isFinished = value; }
        }
        
        /// <summary>
        /// Each GiftPackInfo is written as a separate length-delimited nested message under tag 3.
        /// The list starts empty and cannot be replaced, only modified.
        /// </summary>
        private readonly List<global::net.telderix.gecaoshoulie.mgameproto.backpack.GiftPackInfo> _reward = new List<global::net.telderix.gecaoshoulie.mgameproto.backpack.GiftPackInfo>();
        /// <summary>
        /// <pre>
        /// 投资奖励
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::net.telderix.gecaoshoulie.mgameproto.backpack.GiftPackInfo> reward
        {
            get { return _reward; }
        }
        
        /// <summary>
        /// Tag 10 still fits a one-byte key (50 for a varint), so the jump from tag 3 costs nothing
        /// in size.
        /// </summary>
        private long _lastUpdatedTime;
        /// <summary>
        /// <pre>
        /// 最后更新时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        
        /// <summary>
        /// Not packed: each ID is written with key 58 and then its varint. For example, [7] becomes
        /// 58 07. Merging appends, so a reused instance can build up duplicate IDs unless it is
        /// cleared first.
        /// </summary>
        private readonly List<int> _pickUpedRewards = new List<int>();
        /// <summary>
        /// <pre>
        /// 领取过的投资计划奖励ID
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name=@"pickUpedRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> pickUpedRewards
        {
            get { return _pickUpedRewards; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Thirteen scalar fields use every tag from 1 to 13, and every one is omitted when it equals
    /// 0. A fresh card therefore serializes to zero bytes. The flags and their matching timestamps
    /// are separate fields that nothing keeps in step.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonthCardInfo")]
    public class MonthCardInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The parameterless constructor used by the serializer. All fields start at 0.
        /// </summary>
        public MonthCardInfo() {}
        /// <summary>
        /// An unchecked int. Zero, the default, is left off the wire.
        /// </summary>
        private int _isMonthCard;
        /// <summary>
        /// <pre>
        /// 0： 未购买
        /// 1： 已购买
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isMonthCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isMonthCard
        {
            get { return _isMonthCard; }
            set { _isMonthCard = value; }
        }
        private int _isPermanentCard;
        /// <summary>
        /// <pre>
        /// 0： 未购买
        /// 1： 已购买
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isPermanentCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isPermanentCard
        {
            get { return _isPermanentCard; }
            set { _isPermanentCard = value; }
        }
        /// <summary>
        /// A long varint that is omitted at 0. No relation to monthCardEndTime is enforced.
        /// </summary>
        private long _monthCardBuyTime;
        /// <summary>
        /// <pre>
        /// 月卡购买时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"monthCardBuyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long monthCardBuyTime
        {
            get { return _monthCardBuyTime; }
            set { _monthCardBuyTime = value; }
        }
        /// <summary>
        /// Kept apart from monthCardLeftDay at tag 13. Both are plain ints set independently, and
        /// neither is derived from the other or from the timestamps.
        /// </summary>
        private int _monthCardDay;
        /// <summary>
        /// <pre>
        /// 月卡剩余天数（投资表使用）
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"monthCardDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monthCardDay
        {
            get { return _monthCardDay; }
            set { _monthCardDay = value; }
        }
        /// <summary>
        /// Paired by meaning with lastPickUpedMonthCardTime, but each is set on its own; clearing
        /// one leaves the other unchanged.
        /// </summary>
        private int _isPickUpedMonthCard;
        /// <summary>
        /// <pre>
        /// 0： 未购买
        /// 1： 已购买
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isPickUpedMonthCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isPickUpedMonthCard
        {
            get { return _isPickUpedMonthCard; }
            set { _isPickUpedMonthCard = value; }
        }
        private long _lastPickUpedMonthCardTime;
        /// <summary>
        /// <pre>
        /// 月卡最后领取时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lastPickUpedMonthCardTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastPickUpedMonthCardTime
        {
            get { return _lastPickUpedMonthCardTime; }
            set { _lastPickUpedMonthCardTime = value; }
        }
        /// <summary>
        /// The same pattern as isPickUpedMonthCard, with its timestamp at tag 8.
        /// </summary>
        private int _isPickUpedPermanentCard;
        /// <summary>
        /// <pre>
        /// 0： 未购买
        /// 1： 已购买
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isPickUpedPermanentCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isPickUpedPermanentCard
        {
            get { return _isPickUpedPermanentCard; }
            set { _isPickUpedPermanentCard = value; }
        }
        private long _lastPickUpedPermanentCardTime;
        /// <summary>
        /// <pre>
        /// 月卡最后领取时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastPickUpedPermanentCardTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastPickUpedPermanentCardTime
        {
            get { return _lastPickUpedPermanentCardTime; }
            set { _lastPickUpedPermanentCardTime = value; }
        }
        /// <summary>
        /// Its timestamp uses tag 11, which is declared before lastUpdatedTime at tag 10. Tag
        /// numbers, not member order, decide how fields are matched.
        /// </summary>
        private int _isPickUpedDoubleReward;
        /// <summary>
        /// <pre>
        /// 0： 未购买
        /// 1： 已购买
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isPickUpedDoubleReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isPickUpedDoubleReward
        {
            get { return _isPickUpedDoubleReward; }
            set { _isPickUpedDoubleReward = value; }
        }
        /// <summary>
        /// A one-byte key (58) followed by a varint long. At 0 the field is skipped.
        /// </summary>
        private long _lastPickUpedDoubleRewardTime;
        /// <summary>
        /// <pre>
        /// 双倍领取月卡最后领取时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"lastPickUpedDoubleRewardTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastPickUpedDoubleRewardTime
        {
            get { return _lastPickUpedDoubleRewardTime; }
            set { _lastPickUpedDoubleRewardTime = value; }
        }
        private long _lastUpdatedTime;
        /// <summary>
        /// <pre>
        /// 最后更新时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Stored independently of monthCardBuyTime, and no check ensures it is later than the
        /// purchase time.
        /// </summary>
        private long _monthCardEndTime;
        /// <summary>
        /// <pre>
        /// 月卡购买时周期结束时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"monthCardEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long monthCardEndTime
        {
            get { return _monthCardEndTime; }
            set { _monthCardEndTime = value; }
        }
        /// <summary>
        /// A plain int. A value of 0 is omitted and reads back as 0 when absent.
        /// </summary>
        private int _monthCardLeftDay;
        /// <summary>
        /// <pre>
        /// 月卡购买时周期剩余时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"monthCardLeftDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monthCardLeftDay
        {
            get { return _monthCardLeftDay; }
            set { _monthCardLeftDay = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Describes one activity for display, with an opaque payload in activityObjectByte. Seven of
    /// its ten members are strings or bytes and are written as length-delimited fields, while the
    /// rest are varints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivitiesInfo4Client")]
    public class ActivitiesInfo4Client : global::ProtoBuf.IExtensible
    {
        public ActivitiesInfo4Client() {}
        /// <summary>
        /// Holds bytes that were serialized elsewhere and are carried without being parsed. A null
        /// value, the default, is not written, and when the field is absent it decodes as null.
        /// </summary>
        private byte[] _activityObjectByte;
        /// <summary>
        /// <pre>
        /// 活动物体序列化后的bytes
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activityObjectByte", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] activityObjectByte
        {
            get { return _activityObjectByte; }
            set { _activityObjectByte = value; }
        }
        /// <summary>
        /// IsRequired is false, so a type of 0 is not written and an absent field silently reads as
        /// 0; no error arises on decode.
        /// </summary>
        private int _type;
        /// <summary>
        /// <pre>
        /// 活动类型,必须的字段
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Initialised to string.Empty, and DefaultValue("") causes an empty name to be skipped on
        /// the wire. A reader that receives nothing therefore ends up with an empty string rather
        /// than null.
        /// </summary>
        private string _activityName = string.Empty;
        /// <summary>
        /// <pre>
        /// 活动主题
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string activityName
        {
            get { return _activityName; }
            set { _activityName = value; }
        }
        /// <summary>
        /// Tag 7 is declared between tags 3 and 4, which is harmless since fields are matched by
        /// number. It follows the same empty-string default rule as activityName.
        /// </summary>
        private string _activityDescription = string.Empty;
        /// <summary>
        /// <pre>
        /// 活动描述
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activityDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string activityDescription
        {
            get { return _activityDescription; }
            set { _activityDescription = value; }
        }
        /// <summary>
        /// Skipped on the wire when empty, and defaults to string.Empty after decoding.
        /// </summary>
        private string _activityIcon = string.Empty;
        /// <summary>
        /// <pre>
        /// 活动图标
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activityIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string activityIcon
        {
            get { return _activityIcon; }
            set { _activityIcon = value; }
        }
        /// <summary>
        /// A varint long. No check here keeps startTime at or before endTime.
        /// </summary>
        private long _startTime;
        /// <summary>
        /// <pre>
        /// 活动开始时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        /// <summary>
        /// Zero is omitted, so a missing end time and an explicit 0 look the same.
        /// </summary>
        private long _endTime;
        /// <summary>
        /// <pre>
        /// 活动结束时间
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// An unchecked int flag, with zero as the omitted default.
        /// </summary>
        private int _isHot;
        /// <summary>
        /// <pre>
        /// 是否火爆
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isHot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isHot
        {
            get { return _isHot; }
            set { _isHot = value; }
        }
        /// <summary>
        /// Follows the same empty-string rule as the other string fields.
        /// </summary>
        private string _backgroundImg = string.Empty;
        /// <summary>
        /// <pre>
        /// 活动背景图
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"backgroundImg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string backgroundImg
        {
            get { return _backgroundImg; }
            set { _backgroundImg = value; }
        }
        /// <summary>
        /// Tag 10 uses key 50. The property has the same name as a field in the progress messages,
        /// but this is a separate message and a separate tag space.
        /// </summary>
        private int _activitySeq;
        /// <summary>
        /// <pre>
        /// 活动序列号
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int activitySeq
        {
            get { return _activitySeq; }
            set { _activitySeq = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Pairs two ints with an opaque byte payload. Tag 3 is declared first but is matched by number
    /// like all the others.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivitiesFetchRewardContentInfo")]
    public class ActivitiesFetchRewardContentInfo : global::ProtoBuf.IExtensible
    {
        public ActivitiesFetchRewardContentInfo() {}
        /// <summary>
        /// Zero is not written. The value is a plain int with no lookup or validation.
        /// </summary>
        private int _activityId;
        /// <summary>
        /// <pre>
        /// 具体领取信息类型
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int activityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }
        /// <summary>
        /// A varint at tag 1, omitted when it is 0.
        /// </summary>
        private int _type;
        /// <summary>
        /// <pre>
        /// 领取物活动类型
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Carried as raw length-delimited bytes that this class never parses. Null is the default
        /// and is not written.
        /// </summary>
        private byte[] _rewardFetchingContentObject;
        /// <summary>
        /// <pre>
        /// 领取物简化类(bytes)
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardFetchingContentObject", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] rewardFetchingContentObject
        {
            get { return _rewardFetchingContentObject; }
            set { _rewardFetchingContentObject = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Two fields: a varint type and an opaque byte payload, which has to be decoded separately.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivitiesFetchRewardResponseInfo")]
    public class ActivitiesFetchRewardResponseInfo : global::ProtoBuf.IExtensible
    {
        public ActivitiesFetchRewardResponseInfo() {}
        /// <summary>
        /// Tag 2 is declared before tag 1, and a value of 0 is left off the wire.
        /// </summary>
        private int _activityType;
        /// <summary>
        /// <pre>
        /// 执行领取奖励活动类型
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int activityType
        {
            get { return _activityType; }
            set { _activityType = value; }
        }
        /// <summary>
        /// The bytes pass through unchanged. A null value is not serialized and decodes as null
        /// when absent.
        /// </summary>
        private byte[] _responseObject;
        /// <summary>
        /// <pre>
        /// 领取活动奖励橙擦反回内容
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"responseObject", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] responseObject
        {
            get { return _responseObject; }
            set { _responseObject = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Combines a running total, a packed list of fetched IDs and a list of nested configuration
    /// messages. Tags 1 to 3 are all used.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChargeRewardInfoArrayV2")]
    public class ChargeRewardInfoArrayV2 : global::ProtoBuf.IExtensible
    {
        public ChargeRewardInfoArrayV2() {}
        
        /// <summary>
        /// Packed under key 0A. For example, [2, 4] encodes as 0A 02 02 04. Duplicates are kept.
        /// </summary>
        private readonly List<int> _ReceivedRewardId = new List<int>();
        /// <summary>
        /// <pre>
        /// 已领取的记录
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"ReceivedRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> ReceivedRewardId
        {
            get { return _ReceivedRewardId; }
        }
        
        /// <summary>
        /// A 32-bit int that is written as a varint. For example, 648 becomes 88 05. Zero is
        /// omitted, and the field is not recomputed from any other member.
        /// </summary>
        private int _totalChargeSum;
        /// <summary>
        /// <pre>
        /// 玩家充值累计的金额
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalChargeSum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalChargeSum
        {
            get { return _totalChargeSum; }
            set { _totalChargeSum = value; }
        }
        
        /// <summary>
        /// Each element is a separate nested message under tag 2 (key 12), kept in list order. The
        /// list cannot be replaced, only modified, and it appends on merge.
        /// </summary>
        private readonly List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityRechargerebate4Proto> _configArray = new List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityRechargerebate4Proto>();
        /// <summary>
        /// <pre>
        /// 每笔充值消费返利轮次设置
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"configArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityRechargerebate4Proto> configArray
        {
            get { return _configArray; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// A single-field message. A targetRewardId of 0 is not written, so that case encodes to zero
    /// bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChargeRewardFetchObject")]
    public class ChargeRewardFetchObject : global::ProtoBuf.IExtensible
    {
        public ChargeRewardFetchObject() {}
        /// <summary>
        /// An unchecked int that is omitted at 0. Any value, including a negative one, is accepted.
        /// </summary>
        private int _targetRewardId;
        /// <summary>
        /// <pre>
        /// 已领取的充值返利奖励
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetRewardId
        {
            get { return _targetRewardId; }
            set { _targetRewardId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// The same shape and tag numbers as ChargeRewardInfoArrayV2, but the configuration element
    /// type differs, so tag 2 decodes into a different nested message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsumeRewardInfoArrayV2")]
    public class ConsumeRewardInfoArrayV2 : global::ProtoBuf.IExtensible
    {
        public ConsumeRewardInfoArrayV2() {}
        
        /// <summary>
        /// Packed like its charge counterpart under key 0A, with duplicates allowed.
        /// </summary>
        private readonly List<int> _ReceivedRewardId = new List<int>();
        /// <summary>
        /// <pre>
        /// 已领取的记录
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"ReceivedRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> ReceivedRewardId
        {
            get { return _ReceivedRewardId; }
        }
        
        /// <summary>
        /// An int varint that is skipped at 0. It is not tied to configArray or ReceivedRewardId by
        /// any code here.
        /// </summary>
        private int _totalConsumeSum;
        /// <summary>
        /// <pre>
        /// 玩家消费累计的钻石
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalConsumeSum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalConsumeSum
        {
            get { return _totalConsumeSum; }
            set { _totalConsumeSum = value; }
        }
        
        /// <summary>
        /// Nested messages under tag 2, each written as its own length-delimited record in list
        /// order.
        /// </summary>
        private readonly List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityConsumerrebate4Proto> _configArray = new List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityConsumerrebate4Proto>();
        /// <summary>
        /// <pre>
        /// 每笔充值消费返利轮次设置
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"configArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityConsumerrebate4Proto> configArray
        {
            get { return _configArray; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Byte-for-byte the same wire layout as ChargeRewardFetchObject. Only the receiving code tells
    /// the two apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsumeRewardFetchObject")]
    public class ConsumeRewardFetchObject : global::ProtoBuf.IExtensible
    {
        public ConsumeRewardFetchObject() {}
        /// <summary>
        /// A value of 0 is not written and reads back as 0 when it is absent.
        /// </summary>
        private int _targetRewardId;
        /// <summary>
        /// <pre>
        /// 已领取的充值返利奖励
        /// </pre>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetRewardId
        {
            get { return _targetRewardId; }
            set { _targetRewardId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
