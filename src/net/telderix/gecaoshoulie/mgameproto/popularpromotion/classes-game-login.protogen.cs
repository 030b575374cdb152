/*
 * Defines the protobuf-net message contracts for promotional-shop purchases, the shop's
 * bought-item records, and the request that starts a battle on a map level. Each class is a plain
 * mutable carrier: a caller fills its properties and passes the object to the protobuf-net
 * serializer, which uses the ProtoMember tags to write or read the wire form. Each purchase reply
 * holds an error field at tag 1 and a copy of the request it answers at tag 199. Repeated fields
 * are getter-only lists created with the instance. Every class keeps an extension slot, so tags it
 * does not declare survive a read-then-write round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.popularpromotion
{

    /// <summary>
    /// Asks to buy the offer in one shop slot, and slotId is its only payload. Because slotId's
    /// DefaultValue is 0, protobuf-net leaves it out when it is 0. A request for slot 0 therefore
    /// serializes to an empty message, and the reader still sees 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PopularPromotionBuyItemProtoBufRequest")]
    public class PopularPromotionBuyItemProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private int _slotId;
        /// <summary>
        /// TwosComplement writes a plain varint. Slot 5 costs one byte after the key, but a
        /// negative slot such as -1 is sign-extended to 64 bits and costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int slotId
        {
            get { return _slotId; }
            set { _slotId = value; }
        }
        /// <summary>
        /// While reading, protobuf-net stores here any fields whose tags this contract does not
        /// declare. It writes them back on serialize, so re-sending a decoded message keeps that
        /// data.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The backing extension is created only when createIfMissing is true, so a message with no
        /// unknown fields never allocates one.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply to a slot purchase. When errInfo is null, tag 1 is not written. After reading a
    /// message without tag 1, the property stays null, so readers must null-check it before use.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PopularPromotionBuyItemProtoBufResponse")]
    public class PopularPromotionBuyItemProtoBufResponse : global::ProtoBuf.IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        private PopularPromotionBuyItemProtoBufRequest _orgReqObj;
        /// <summary>
        /// Tag 199 carries the request this reply answers. Its key is (199 &lt;&lt; 3) | 2 = 1594,
        /// which needs a two-byte varint, while tags up to 15 need only one byte. Because the field
        /// has the request type itself, its slotId follows the same omit-when-zero rule as the
        /// outgoing message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PopularPromotionBuyItemProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// This extension slot keeps unknown response tags in the same way as the request's slot.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has the same layout as the slot purchase request, a single slotId at tag 1, under a separate
    /// contract name. The two requests produce identical bytes, and protobuf bytes carry no type
    /// name, so only the type the reader chooses tells them apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PopularPromotionBuyLifeLongLimitItemProtoBufRequest")]
    public class PopularPromotionBuyLifeLongLimitItemProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private int _slotId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int slotId
        {
            get { return _slotId; }
            set { _slotId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply for a lifetime-limited purchase. errInfo and the copied request use the same tag 1 and
    /// tag 199 scheme as the other purchase replies, and errInfo likewise stays null when absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PopularPromotionBuyLifeLongLimitItemProtoBufResponse")]
    public class PopularPromotionBuyLifeLongLimitItemProtoBufResponse : global::ProtoBuf.IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        private PopularPromotionBuyLifeLongLimitItemProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PopularPromotionBuyLifeLongLimitItemProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Buys by item id instead of slot. targetItemId uses TwosComplement, while
    /// TimeLimitBufferItem.relatedItemId further down uses ZigZag, so the same id is encoded
    /// differently. For example, 5 is written as 5 here but as 10 there.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PopularPromotionBuyTimeLimitBufferItemProtoBufRequest")]
    public class PopularPromotionBuyTimeLimitBufferItemProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private int _targetItemId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"targetItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetItemId
        {
            get { return _targetItemId; }
            set { _targetItemId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply for a time-limited purchase. orgReqObj carries back the targetItemId that was
    /// requested, and errInfo follows the null rules of the other replies.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PopularPromotionBuyTimeLimitBufferItemProtoBufResponse")]
    public class PopularPromotionBuyTimeLimitBufferItemProtoBufResponse : global::ProtoBuf.IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        private PopularPromotionBuyTimeLimitBufferItemProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PopularPromotionBuyTimeLimitBufferItemProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declares no fields, so a fresh instance serializes to zero bytes. The extension slot is its
    /// only state.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PopularPromotionGetShopListProtoBufRequest")]
    public class PopularPromotionGetShopListProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The reply carries only the daily record type. The weekly record has no field in this
    /// message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PopularPromotionGetShopListProtoBufResponse")]
    public class PopularPromotionGetShopListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null when the reply omits tag 1, so an empty or failed reply leaves no daily
        /// record to read.
        /// </summary>
        private PopularPromotionDailiShopInfo _boughtRecord;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"boughtRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PopularPromotionDailiShopInfo boughtRecord
        {
            get { return _boughtRecord; }
            set { _boughtRecord = value; }
        }
        private PopularPromotionGetShopListProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PopularPromotionGetShopListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A daily bought-record snapshot: an int dayStamp at tag 1, a 64-bit lastUpdatedTime at tag 2,
    /// and the ProductItem entries at tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PopularPromotionDailiShopInfo")]
    public class PopularPromotionDailiShopInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created with the instance and is readonly, so boughtRecord is never null.
        /// protobuf-net adds decoded entries to the existing list instead of replacing it, so
        /// deserializing into an object that already holds entries appends to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProductItem> _boughtRecord = new global::System.Collections.Generic.List<ProductItem>();
        private int _dayStamp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dayStamp
        {
            get { return _dayStamp; }
            set { _dayStamp = value; }
        }
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        /// <summary>
        /// There is no DefaultValue here. An empty list writes nothing, and each ProductItem is
        /// written as its own length-delimited tag 3 entry, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"boughtRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProductItem> boughtRecord
            => _boughtRecord;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The weekly counterpart of the daily record. It has no dayStamp, and boughtRecord moves to
    /// tag 1 while lastUpdatedTime stays at tag 2. If daily bytes were read as a weekly record, the
    /// varint dayStamp at tag 1 would arrive where a message is expected.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PopularPromotionWeeklyShopInfo")]
    public class PopularPromotionWeeklyShopInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This list is readonly and created per instance, and it follows the same appending rule
        /// as the daily record.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProductItem> _boughtRecord = new global::System.Collections.Generic.List<ProductItem>();
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        [global::ProtoBuf.ProtoMember(1, Name = @"boughtRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProductItem> boughtRecord
            => _boughtRecord;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One bought-product entry. Its tags are not in declaration order (slotId is 3, itemId 1,
    /// itemCount 2). The tag number, not the property order, fixes the wire layout, so reordering
    /// properties does no harm, but renumbering a tag breaks reading of data already written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ProductItem")]
    public class ProductItem : global::ProtoBuf.IExtensible
    {
        private int _slotId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int slotId
        {
            get { return _slotId; }
            set { _slotId = value; }
        }
        private int _itemId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        /// <summary>
        /// itemCount is 64-bit, so counts above 2,147,483,647 fit. Like every field in this type,
        /// it is not written when zero.
        /// </summary>
        private long _itemCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long itemCount
        {
            get { return _itemCount; }
            set { _itemCount = value; }
        }
        /// <summary>
        /// boughtDayStamp, deadline and lastFetchedDayStamp are TwosComplement longs. Zero is never
        /// written for them, so a stored zero and an absent field read back the same.
        /// </summary>
        private long _boughtDayStamp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"boughtDayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long boughtDayStamp
        {
            get { return _boughtDayStamp; }
            set { _boughtDayStamp = value; }
        }
        private long _deadline;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"deadline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long deadline
        {
            get { return _deadline; }
            set { _deadline = value; }
        }
        private long _lastFetchedDayStamp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"lastFetchedDayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastFetchedDayStamp
        {
            get { return _lastFetchedDayStamp; }
            set { _lastFetchedDayStamp = value; }
        }
        /// <summary>
        /// boughtCount is a 32-bit int and is omitted from the wire when it is 0.
        /// </summary>
        private int _boughtCount;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"boughtCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int boughtCount
        {
            get { return _boughtCount; }
            set { _boughtCount = value; }
        }
        /// <summary>
        /// This lastUpdatedTime is an int, unlike the long lastUpdatedTime on the shop-info types,
        /// so it holds at most 2,147,483,647. Assigning a long to it needs an explicit cast, and
        /// the cast can truncate.
        /// </summary>
        private int _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Time-limited offer state: the offer entries at tag 1, lastUpdatedTime at tag 3 and
    /// boughtItem at tag 4. No member uses tag 2, so a tag 2 in incoming bytes ends up in the
    /// extension slot.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TimeLimitBufferInfo")]
    public class TimeLimitBufferInfo : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<TimeLimitBufferItem> _items = new global::System.Collections.Generic.List<TimeLimitBufferItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TimeLimitBufferItem> items
            => _items;

        /// <summary>
        /// boughtItem is a list of plain ints. IsPacked is not set, so each id is written with its
        /// own key byte; three ids cost three key bytes plus their varints.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _boughtItem = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name = @"boughtItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> boughtItem
            => _boughtItem;

        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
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
    /// One time-limited offer entry. relatedItemId and reachedTime use ZigZag, which maps 0, -1, 1,
    /// -2 to 0, 1, 2, 3. A negative value then costs as few bytes as its size suggests: -1 takes
    /// one byte instead of ten.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TimeLimitBufferItem")]
    public class TimeLimitBufferItem : global::ProtoBuf.IExtensible
    {
        private int _relatedItemId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"relatedItemId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int relatedItemId
        {
            get { return _relatedItemId; }
            set { _relatedItemId = value; }
        }
        /// <summary>
        /// The nested entry is not written when null, and it stays null when tag 2 is absent.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry _LevelTaskStatusPair;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"LevelTaskStatusPair", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry LevelTaskStatusPair
        {
            get { return _LevelTaskStatusPair; }
            set { _LevelTaskStatusPair = value; }
        }
        /// <summary>
        /// A ZigZag long doubles non-negative values before varint encoding. For example, 1,000 is
        /// written as 2,000, which takes two varint bytes.
        /// </summary>
        private long _reachedTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reachedTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long reachedTime
        {
            get { return _reachedTime; }
            set { _reachedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Lifetime purchase record: lastUpdatedTime at tag 1 and boughtItem, a list of
    /// IntLongMapEntry, at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LifeLongLimit")]
    public class LifeLongLimit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This list is readonly and created per instance, so decoded entries are appended and the
        /// property is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> _boughtItem = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry>();
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"boughtItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> boughtItem
            => _boughtItem;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

namespace net.telderix.gecaoshoulie.mgameproto.pve
{

    /// <summary>
    /// Starts a battle on one map level, with level_id at tag 1, mechaIds at tag 3 and
    /// selectedEnergyCube at tag 6. Tags 2, 4 and 5 are not declared, so they pass through the
    /// extension slot.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVEBeginPkForMaplevelProtoBufRequest")]
    public class PVEBeginPkForMaplevelProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// mechaIds has no setter, so callers add ids to this list instead of assigning a new one.
        /// The ids go on the wire in list order, each with its own key, because IsPacked is not
        /// set.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// A level_id of 0 is not written, and an absent tag 1 reads back as 0.
        /// </summary>
        private int _level_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds
            => _mechaIds;

        /// <summary>
        /// selectedEnergyCube is optional: leaving it null sends no tag 6 at all, and reading a
        /// request without tag 6 leaves it null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo _selectedEnergyCube;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"selectedEnergyCube", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo selectedEnergyCube
        {
            get { return _selectedEnergyCube; }
            set { _selectedEnergyCube = value; }
        }
        /// <summary>
        /// The extension slot keeps any tags this request does not declare, so re-serializing a
        /// decoded request preserves them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
